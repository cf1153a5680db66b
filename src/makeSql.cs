/*
 * Builds SELECT statement text for a results database from In* properties that the caller sets
 * first. The caller then calls one Sql* method and runs the returned string, passing along any
 * named values that method put into Param. Most methods pick their tables from InTaikai or a
 * season argument, then append one WHERE fragment per filter property that is set. The tally
 * methods join per-side parts with UNION ALL under tags such as W, L, D, YW, YL and E. Several
 * methods write normalized values back into In* properties, so later calls on the same instance
 * see "0" where the text had been empty or non-numeric.
 */
using System;

namespace Ixverio
{
    /// <summary>
    /// State lives on the instance between calls: the In* filters, Param, the reg pattern and the
    /// hsTokuten table. No method here clears Param, so a named value added by an earlier call
    /// stays for later calls on the same instance. Methods that run the reg test also overwrite
    /// properties such as InNendo1, InTaikaiNo1, InInn and InTokuten. A caller that reuses an
    /// instance therefore starts the next query from those rewritten values.
    /// </summary>
    public class MakeSql
    {
        #region プロパティ
         /// <summary>
         /// Selects the table family and the branch in most Sql* methods and is written into WHERE
         /// clauses as the season number. Values 1 and 2 share tables, as do 4 and 5, and the
         /// season test then tells them apart. For example, InTaikai 5 reads sankakou_dtl_sa and
         /// keeps rows with season = 5.
         /// </summary>
         public int InTaikai
        {
            get;
            set;
        }
         /// <summary>
         /// Within this class only SqlTikuTaikai_sa reads this value. There, a value above 0 adds
         /// an equality test on y.tikuwari_no, and 0 or less adds nothing.
         /// </summary>
         public int InTikuwari
        {
            get;
            set;
        }
         /// <summary>
         /// Used only as a switch: above 0 means a left-hand tiku is chosen. The number placed in
         /// the SQL text usually comes from InLtiku2, so the two must describe the same tiku. The
         /// exception is the 4/5 branch of SqlGakkoubetuTusan, which inserts this int itself.
         /// </summary>
         public int InLtiku
        {
            get;
            set;
        }
         /// <summary>
         /// A value above 0 turns on the right-hand or opponent filters. When a left sno is set,
         /// SqlTikuTaikai_sa, SqlTikuTaikai_sa_ys and SqlTikuTaikai_yosen insert this int directly.
         /// The other branches insert InRtiku2 instead.
         /// </summary>
         public int InRtiku
        {
            get;
            set;
        }
         /// <summary>
         /// Holds the text that is concatenated into the SQL as the left tiku number. It must
         /// therefore already be a valid numeric literal, for example "13", because no method
         /// converts or checks it.
         /// </summary>
         public string InLtiku2
        {
            get;
            set;
        }
         public string InRtiku2
        {
            get;
            set;
        }
         /// <summary>
         /// Parsed with int.Parse in the InTaikai 2 paths of SqlDaihyoko, SqlTikuTaikai and
         /// SqlTikuTaikai_k, so it must hold digits whenever InTaikai is 2. A value above 0 narrows
         /// matches to that seq_no, and "0" leaves seq_no unfiltered.
         /// </summary>
         public string InLseq2
        {
            get;
            set;
        }
         public string InRseq2
        {
            get;
            set;
        }
         /// <summary>
         /// A value above 0 means a left school is chosen. SqlTikuTaikai and SqlTikuTaikai_k then
         /// filter by InLsno and fill the wsno/lsno columns instead of the null placeholders.
         /// </summary>
         public int InLkoumei
        {
            get;
            set;
        }
         public int InRkoumei
        {
            get;
            set;
        }
         /// <summary>
         /// SqlDaihyoko compares this text with "0", while the _sa, _sa_ys and _yosen builders
         /// parse it with int.Parse. It must therefore be a digit string, with "0" meaning no
         /// school. A non-numeric value throws FormatException in those builders.
         /// </summary>
         public string InLsno
        {
            get;
            set;
        }
         public string InRsno
        {
            get;
            set;
        }
         public string InTaikaiNo1
        {
            get;
            set;
        }
         public string InTaikaiNo2
        {
            get;
            set;
        }
         public string InTaikaiNo3
        {
            get;
            set;
        }
         public string InTaikaiNo4
        {
            get;
            set;
        }
         /// <summary>
         /// Together with InRdiHani3 and InRdiHani4 this picks the range mode named by the inline
         /// comments, using the *1 value as the start and the *2 value as the end. Most methods
         /// append with +=, so every flag that is set adds its own condition. The 4/5 branch of
         /// SqlGakkoubetuTusan and SqlGakkouAllSiai assign instead, so there the last set flag in
         /// the order 2, 3, 4 wins.
         /// </summary>
         public bool InRdiHani2
        {
            get;
            set;
        }
         public bool InRdiHani3
        {
            get;
            set;
        }
         public bool InRdiHani4
        {
            get;
            set;
        }
         /// <summary>
         /// Values 1 to 6 each add one fixed keitai condition through the switch statements. Any
         /// other value, including 0, adds nothing. The sets overlap: for example, keitai 5 is
         /// matched by mode 1 and by mode 2.
         /// </summary>
         public int InKeitai
        {
            get;
            set;
        }
         /// <summary>
         /// A value of 1 requires the winner to be the top_no side and 2 requires the bottom_no
         /// side. In SqlTikuTaikai both values also require tokuten != sitten, and there the seq
         /// numbers must match as well.
         /// </summary>
         public int InGyakuten
        {
            get;
            set;
        }
         /// <summary>
         /// Values 1, 2 and 3 keep kaisen in ('Q','S','F'), ('S','F') and 'F' respectively, so each
         /// higher value keeps a subset of the one before. In the _yosen and SqlGakkouAllSiai
         /// builders any value above 0 also requires tiku_no to be null.
         /// </summary>
         public int InSeiseki
        {
            get;
            set;
        }
         /// <summary>
         /// In SqlTikuTaikai this adds gyflg = 1 on its own. In the _sa and _sa_ys builders it
         /// counts only when InGyakuten is above 0.
         /// </summary>
         public bool InChkGy
        {
            get;
            set;
        }
         /// <summary>
         /// Together with InRdiTokuten3 to 5 this selects score filters: shutout (sitten 0), ten or
         /// more runs, a difference equal to InTensa, and a difference of at least InTensa. In most
         /// builders the flags append, so two set flags must both hold. SqlGakkouAllSiai assigns
         /// instead, so there the last set flag wins.
         /// </summary>
         public bool InRdiTokuten2
         {
             get;
             set;
         }
         public bool InRdiTokuten3
         {
             get;
             set;
         }
         public bool InRdiTokuten4
         {
             get;
             set;
         }
         public bool InRdiTokuten5
         {
             get;
             set;
         }
         /// <summary>
         /// The difference threshold used by InRdiTokuten4 (equal) and InRdiTokuten5 (at least).
         /// For example, InTensa 5 with InRdiTokuten5 set adds "tokuten - sitten &gt;= 5".
         /// </summary>
         public int InTensa
        {
            get;
            set;
        }
         /// <summary>
         /// When true, the SqlTikuTaikai, _sa and _sa_ys builders add the substr test that combines
         /// InInn and InTokuten, after rebuilding hsTokuten.
         /// </summary>
         public bool InChkInn
         {
             get;
             set;
         }
         /// <summary>
         /// Becomes the start position in substr(top_in_s, InInn, 1), so it picks one character of
         /// that text. Text containing any non-digit, or empty text, is replaced by "0" and written
         /// back.
         /// </summary>
         public string InInn
        {
            get;
            set;
        }
         /// <summary>
         /// Number text from "0" to "35" that hsTokuten turns into a single character; for example,
         /// "12" becomes "C". The method writes the mapped character back into this property, so
         /// after the call it no longer holds the number. A key missing from the table yields null,
         /// which concatenates as an empty string.
         /// </summary>
         public string InTokuten
        {
            get;
            set;
        }
         /// <summary>
         /// When true, SqlHoshitori, SqlTikubetuTusan and the 1/2/3/6 branch of SqlGakkoubetuTusan
         /// add the year-range fragment built by ChgTaikai from InNendo1 and InNendo2.
         /// </summary>
         public bool InChkNendo
        {
            get;
            set;
        }
         /// <summary>
         /// The start year, with InNendo2 as the end. Builders that parse it first replace empty or
         /// non-digit text with "0" and store that back, so int.Parse never sees bad text.
         /// ChgTaikai receives copies and substitutes its own defaults without changing this
         /// property.
         /// </summary>
         public string InNendo1
        {
            get;
            set;
        }
         public string InNendo2
        {
            get;
            set;
        }
         public string InWin
        {
            get;
            set;
        }
         public string InVic
        {
            get;
            set;
        }
         public string InEnt
        {
            get;
            set;
        }
         public bool InSort1
         {
             get;
             set;
         }
         public bool InSort2
         {
             get;
             set;
         }
         public bool InSort3
         {
             get;
             set;
         }
         public bool InSort4
         {
             get;
             set;
         }
         public bool InSort5
         {
             get;
             set;
         }
         public bool InSort6
         {
             get;
             set;
         }
         public bool InSort7
         {
             get;
             set;
         }
         public string InKoumei
        {
            get;
            set;
        }
         /// <summary>
         /// A table-name stem to which the builders append "_t". SqlTikuTaikai_yosen also restricts
         /// taikai_no to a fixed list whenever this name contains "sample"; the Contains check is
         /// case-sensitive.
         /// </summary>
         public string InTblYosen
        {
            get;
            set;
        }
         /// <summary>
         /// A table name used instead of school in three places: SqlSchool with taikai 2,
         /// SqlGakkoubetuSchool with taikai 0, and the InTaikai 0 branch of SqlGakkoubetuTusan. It
         /// must be set before any of those calls.
         /// </summary>
         public string InTblSchool
        {
            get;
            set;
        }
         public int InLicense
        {
            get;
            set;
        }
        /// <summary>
        /// SQLのパラメータ (名前→入力値)。SQLを実行するコマンドに渡す
        /// </summary>
         public System.Collections.Hashtable Param { get; } = new System.Collections.Hashtable();
        #endregion
        #region SQL文作成メソッド
         /// <summary>
         /// Returns fixed text with no inputs, listing tiku_no and tiku_nm from ltiku.
         /// </summary>
         public string SqlLocalTiku()
        {
            string strSql = "select tiku_no,tiku_nm from ltiku";
            return strSql;
        }
         /// <summary>
         /// Because sno is an int, ToString yields only digits, with a leading minus sign for
         /// negative values.
         /// </summary>
         public string SqlSchoolTiku(int sno)
        {
            string strSql = "select tiku_no from school where sno = " + sno.ToString();
            return strSql;
        }
         /// <summary>
         /// Returns every tiku row, including each seq_no, ordered so that the rows of one tiku_no
         /// stay together.
         /// </summary>
         public string SqlAllTiku()
        {
            string strSql = "select tiku_nm,tiku_no,seq_no from tiku order by tiku_no, seq_no";
            return strSql;
        }
         /// <summary>
         /// Keeps only rows with seq_no 0 and tiku_no below 50 or at least 90; for example, 47 and
         /// 90 pass while 50 and 89 do not. This gives the same rows as SqlTiku for a taikai that
         /// is neither 1 nor in that method's capped list.
         /// </summary>
         public string SqlStandardTiku()
        {
            string strSql = "select tiku_nm,tiku_no,seq_no from tiku ";
            strSql += "where (tiku_no < 50 or tiku_no >= 90) ";
            strSql += "and seq_no = 0 ";
            strSql = strSql + "order by tiku_no";
            return strSql;
        }
         /// <summary>
         /// Applies the same tiku_no range as SqlStandardTiku, then narrows it by taikai. Only
         /// taikai 1 keeps every seq_no row, so its result can hold several rows per tiku_no,
         /// ordered by seq_no.
         /// </summary>
         public string SqlTiku(int taikai)
        {
            string strSql = "select tiku_nm, tiku_no, seq_no from tiku ";
            strSql += "where (tiku_no < 50 or tiku_no >= 90) ";
            // Any taikai other than 1 keeps one row per tiku, the seq_no 0 row.
            if (taikai != 1)
            {
                strSql += " and seq_no=0 ";
            }
            // For these six values the second arm of the range no longer matters. For example,
            // tiku_no 90 passes the first test but fails tiku_no<=47, so only 0 to 47 remain.
            if (taikai == 3 || taikai == 4 || taikai == 5 || taikai == 6 || taikai == 8 || taikai == 9)
            {
                strSql += " and tiku_no<=47 ";
            }
            strSql += " order by tiku_no, seq_no";
            return strSql;
        }
         /// <summary>
         /// Lists the schools of one tiku. The flag column tested depends on taikai, and ordering
         /// is by rank for taikai 2 and 7.
         /// </summary>
         public string SqlSchool(int taikai, int tiku)
        {
            string strSql;

            strSql = "select sname,sno,rank ";
            // Taikai 2 reads from the table named by InTblSchool; every other value reads the
            // school table.
            if (taikai != 2)
            {
                strSql += " from school ";
            }
            else
            {
                strSql = strSql + " from " + InTblSchool;
            }
            strSql = strSql + " where tiku_no = " + tiku.ToString();

            // Each listed taikai value adds one flag test. Values 2, 7 and any unlisted value add
            // none, so they return every school in the tiku.
            switch (taikai)
            {
                case 0:
                    strSql += " and senbatsu_flag = 1";
                    break;
                case 1:
                    strSql += " and senshuken_flag = 1";
                    break;
                case 5:
                    strSql += " and jingu_flag = 1";
                    break;
                case 4:
                    strSql += " and aki_flag = 1";
                    break;
                case 3:
                    strSql += " and haru_flag = 1";
                    break;
                case 6:
                    strSql += " and kokutai_flag = 1";
                    break;
                case 9:
                    strSql += " and aki_ys_flag = 1";
                    break;
                case 8:
                    strSql += " and haru_ys_flag = 1";
                    break;
            }
            // Taikai 2 and 7 sort by rank first, then sname_kana; all others sort by sname_kana
            // alone.
            if (taikai != 2 && taikai != 7)
            {
                strSql += " order by sname_kana";
            }
            else
            {
                strSql += " order by rank, sname_kana";
            }

            return strSql;
        }
         /// <summary>
         /// Lists schools with their tiku name, optionally limited to one tiku. The int tiku
         /// decides whether to filter, and the string tiku2 supplies the number written into the
         /// SQL.
         /// </summary>
         public string SqlGakkoubetuSchool(int tiku, string tiku2, int taikai)
        {
            string strSql;
            string scondition = string.Empty;

            // When tiku is 0 or less, scondition stays empty and schools from every tiku are
            // returned.
            if (tiku > 0)
            {
                scondition = " and t.tiku_no = " + tiku2 + " ";
            }

            // The two literal 0 columns keep later columns such as s.item and s.rank at fixed
            // positions in the result row.
            strSql = "select s.sname, t.tiku_nm, s.tiku_no, s.sno, s.kind, s.ippo_flag, 0, s.item, 0, s.rank ";
            // Taikai 0 takes its schools from InTblSchool; every other value uses the school
            // table.
            if (taikai == 0)
            {
                strSql = strSql + " from " + InTblSchool + " s, tiku t ";
            }
            else
            {
                strSql += " from  school s, tiku t ";
            }
            // Values 1 and 2 share one OR test, as do 4 and 5. Value 0 uses "where 1=1" so that
            // the following " and ..." text can always be appended.
            switch (taikai)
            {
                case 1:
                case 2:
                    strSql += " where (s.senbatsu_flag = 1 or s.senshuken_flag = 1) ";
                    break;
                case 3:
                    strSql += " where s.jingu_flag = 1 ";
                    break;
                case 4:
                case 5:
                    strSql += " where (s.aki_flag = 1 or s.haru_flag = 1) ";
                    break;
                case 6:
                    strSql += " where s.kokutai_flag = 1 ";
                    break;
                case 0:
                    strSql += " where 1=1 ";
                    break;
            }

            // Joining only tiku rows with seq_no 0 supplies the tiku name, and the optional
            // scondition goes last before ordering.
            strSql = strSql + " and t.tiku_no = s.tiku_no and t.seq_no = 0 " + scondition;
            strSql += " order by s.tiku_no, s.sno";
            return strSql;
        }
        /// <summary>
        /// Builds a distinct list of (taikai_no, tiku_nm, koumei) from the sankakou_dtl table
        /// chosen by InTaikai. Rows can be narrowed by school, by tiku, or by a taikai number or
        /// year, and values that are not inlined are placed in Param. Values 4 and 5 rename
        /// taikai_no to nen at the end.
        /// </summary>
        public string SqlDaihyoko()
        {
            string strSql = "select distinct s.taikai_no, t.tiku_nm, s.koumei ";
            switch (InTaikai)
            {
                case 1:
                case 2:
                    strSql += " from sankakou_dtl s ";
                    break;
                case 3:
                    strSql += " from sankakou_dtl_m s ";
                    break;
                case 4:
                case 5:
                    strSql += " from sankakou_dtl_sa s ";
                    break;
                case 6:
                    strSql += " from sankakou_dtl_k s ";
                    break;
                case 0:
                    strSql += " from sankakou_dtl_y s ";
                    break;
            }
            strSql += ", tiku t ";
            // Pairs 1/2 and 4/5 share a table, so this season test is what separates them.
            strSql += " where s.season = " + InTaikai;
            if (InLtiku > 0)
            {
                // InTaikai 0 filters by school when InLsno is not "0". Otherwise it filters by
                // tiku and adds the @TaikaiNo1 parameter when InTaikaiNo1 is non-empty.
                if (InTaikai == 0)
                {
                    if (InLsno != "0")
                    {
                        strSql = strSql + " and s.sno = " + InLsno;
                    }
                    else
                    {
                        strSql = strSql + " and s.tiku_no = " + InLtiku2;
                        if (InTaikaiNo1 != "")
                        {
                            strSql = strSql + " and s.taikai_no = @TaikaiNo1";
                            Param["@TaikaiNo1"] = InTaikaiNo1;
                        }
                    }
                }
                else 
                {
                    strSql = strSql + " and s.tiku_no = " + InLtiku2;
                    // The && short-circuits, so int.Parse runs only for InTaikai 2. In that case
                    // InLseq2 must be numeric, and a value above 0 adds an exact seq_no match.
                    if (InTaikai == 2 && int.Parse(InLseq2) > 0)
                    {
                        strSql = strSql + " and s.seq_no = " + InLseq2;
                    }
                }
            }
            else
            {
                // With no tiku chosen, one event is picked by a named parameter: @Nendo1 for
                // InTaikai 4 and 5, @TaikaiNo1 otherwise. The value goes into Param, so the caller
                // must bind Param when running the SQL.
                if (InTaikai == 4 || InTaikai == 5)
                {
                    strSql = strSql + " and s.nen = @Nendo1";
                    Param["@Nendo1"] = InNendo1;
                }
                else
                {
                    strSql = strSql + " and s.taikai_no = @TaikaiNo1";
                    Param["@TaikaiNo1"] = InTaikaiNo1;
                }
            }
            
            strSql += " and t.tiku_no = s.tiku_no ";
            // The tiku join differs by InTaikai: 0 matches tiku_seq_no, 2 matches s.seq_no, and
            // the rest use tiku seq_no 0.
            if (InTaikai == 0)
            {
                strSql += " and s.tiku_seq_no = t.seq_no ";
            }
            else if (InTaikai != 2)
            {
                strSql += " and t.seq_no = 0";
            }
            else
            {
                strSql += " and t.seq_no = s.seq_no";
            }
            strSql += " order by s.taikai_no, s.tiku_no, s.seq_no";
            // Replace rewrites every "taikai_no" in the text, so "select distinct s.taikai_no"
            // becomes "select distinct s.nen" and ordering starts with s.nen. "@TaikaiNo1" is left
            // alone because the default string Replace is case-sensitive and that spelling
            // differs.
            if (InTaikai == 4 || InTaikai == 5)
            {
                strSql = strSql.Replace("taikai_no", "nen");
            }



            return strSql;
        }
         /// <summary>
         /// Reads ippo joined to its tiku name (seq_no 0 row), optionally for one tiku. The "where
         /// 1 = 1" lets the tiku condition be appended with " and ".
         /// </summary>
         public string SqlAtoippo()
        {
            string strSql = "select c.koumei as koumei, t.tiku_nm as tiku_nm, c.cnt as cnt, c.hoketsu as hoketsu, c.rireki as rireki, c.sno as sno, c.bikou, c.tiku_no  ";
            strSql += " from tiku t inner join ";
            strSql += "ippo c ";
            strSql += " on t.tiku_no = c.tiku_no and t.seq_no = 0 ";
            strSql += " where 1 = 1 ";
            if (InLtiku > 0)
            {
                strSql = strSql + " and t.tiku_no = " + InLtiku2;
            }
            // Rows sort by the total of cnt and hoketsu. For example, cnt 3 with hoketsu 2 (total
            // 5) comes before cnt 4 with hoketsu 0 (total 4), and equal totals fall back to cnt,
            // then hoketsu.
            strSql += " order by c.cnt+c.hoketsu desc, c.cnt desc, c.hoketsu desc ";
            return strSql;
        }
         /// <summary>
         /// Searches games where either koumei matches a LIKE pattern built from InKoumei, with
         /// each game joined to its round name, tiku names and sankakou_dtl sno values.
         /// </summary>
         public string SqlBokou(int flg)
        {
            string strSql;
            // '*' becomes the SQL wildcard '%' and each single quote is doubled for the quoted
            // literal; for example, "O'K*" becomes "O''K%". InKoumei must not be null because
            // Replace is called on it.
            string scondition = InKoumei.Replace('*', '%').Replace("'", "''");

            // The column after the literal 1 adds sd0.sno and sd1.sno with COALESCE, so a side
            // with no matching sankakou_dtl row counts as 0.
            strSql = "SELECT y.taikai_no, t.tiku_nm, k.kaisen_nm, y.wkoumei, y.tokuten||'-'||y.sitten, y.lkoumei, v.tiku_nm, y.bikou, 1,coalesce(sd0.sno,0) + coalesce(sd1.sno,0), y.kai ";
            // The table comes from InTblYosen plus "_t" when a tiku is chosen and InTaikai is 0,
            // and the next line aliases it y.
            if (InLtiku > 0 && InTaikai == 0)
            {
                strSql = strSql + " FROM " + InTblYosen + "_t ";
            }
            strSql += " as y left JOIN tiku_v as v ON (y.seq_no = v.seq_no) AND (y.tiku_no = v.tiku_no) ";
            // LEFT JOINs keep a game even when its winner or loser has no sankakou_dtl row. Both
            // joins are restricted to season 2 and match by taikai_no, tiku number and koumei.
            strSql += " left JOIN sankakou_dtl as sd0 ON y.taikai_no = sd0.taikai_no AND y.win_no = sd0.tiku_no AND y.wkoumei = sd0.koumei and sd0.season=2 ";
            strSql += " left JOIN sankakou_dtl as sd1 ON y.taikai_no = sd1.taikai_no AND y.lose_no = sd1.tiku_no AND y.lkoumei = sd1.koumei and sd1.season=2  ";
            strSql += " ,kaisen k,tiku_v t ";

            strSql = strSql + " where (y.wkoumei like '" + scondition + "' or y.lkoumei like '" + scondition + "') ";
            if (InLtiku > 0)
            {
                // The "value IN (columns)" form matches the chosen tiku in any of the four
                // columns. For example, 13 matches a game where tikuwari_no, tiku_no, win_no or
                // lose_no is 13.
                strSql = strSql + " and " + InLtiku2 + " in (y.tikuwari_no, y.tiku_no, y.win_no, y.lose_no) ";
            }
            strSql += " and y.kaisen = k.kaisen ";
            strSql += " and y.tikuwari_no = t.tiku_no ";
            strSql += " and y.tw_seq_no = t.seq_no ";
            strSql += " ORDER BY y.taikai_no, y.game_no ";
            return strSql;
        }
         /// <summary>
         /// Builds head-to-head tallies for the tiku in InLtiku2 against each opponent. Four UNION
         /// ALL parts produce win, loss and two-sided draw counts per season. The table comes from
         /// InTaikai: siai for 1 and 2, siai_m for 3, siai_k for 6.
         /// </summary>
         public string SqlHoshitori()
        {
            string strSql = string.Empty;
            string table_nm = string.Empty;
            switch (InTaikai)
            {
                case 1:
                case 2:
                    table_nm = " siai ";
                    break;
                case 3:
                    table_nm = " siai_m ";
                    break;
                case 6:
                    table_nm = " siai_k ";
                    break;
            }
            // The ChgTaikai fragment is held in strSql and read by the expression below before
            // that same assignment replaces strSql. The one fragment therefore appears in all four
            // parts, and it is empty when InChkNendo is false.
            if (InChkNendo)
            {
                strSql = ChgTaikai(InTaikai, InNendo1, InNendo2);
            }
            // The L part selects lose_no before win_no, so every row reads (season, chosen tiku,
            // opponent, count, tag). Keitai 1, 5 and 6 count as D from whichever side InLtiku2 was
            // on. A game with keitai 3 falls in no part, since W and L exclude it and D does not
            // include it.
            strSql = " select season,win_no,lose_no,count(*),'W' "
                        + " from " + table_nm
                        + " where (keitai is null or keitai not in (3,1,5,6)) "
                            + strSql
                        + " and win_no = " + InLtiku2 + " "
                        + " group by season,win_no,lose_no "
                    + " union all "
                    + " select season,lose_no,win_no,count(*),'L' "
                        + " from " + table_nm
                        + " where (keitai is null or keitai not in (3,1,5,6)) "
                            + strSql
                        + " and lose_no = " + InLtiku2 + " "
                        + " group by season,lose_no,win_no "
                    + " union all "
                    + " select season,win_no,lose_no,count(*),'D' "
                        + " from " + table_nm
                        + " where keitai in (1,5,6) "
                            + strSql
                        + " and win_no = " + InLtiku2 + " "
                        + " group by season,win_no,lose_no "
                    + " union all "
                    + " select season,lose_no,win_no,count(*),'D' "
                        + " from " + table_nm
                        + " where keitai in (1,5,6) "
                            + strSql
                        + " and lose_no = " + InLtiku2 + " "
                        + " group by season,lose_no,win_no ";
            return strSql;
        }
         /// <summary>
         /// Counts results for every tiku and seq_no across one table family, with no team filter,
         /// as six tagged parts grouped by season, team number and seq number.
         /// </summary>
         public string SqlTikubetuTusan()
        {
            string strSql = string.Empty;
            string table_nm = string.Empty;
            switch (InTaikai)
            {
                case 1:
                case 2:
                    table_nm = " from siai ";
                    break;
                case 3:
                    table_nm = (" from siai_m ");
                    break;
                case 4:
                case 5:
                    table_nm = (" from siai_sa ");
                    break;
                case 6:
                    table_nm = (" from siai_k ");
                    break;
            }
            if (InChkNendo)
            {
                strSql = ChgTaikai(InTaikai, InNendo1, InNendo2);
            }
            // YW and YL repeat the W and L tests limited to kaisen 'F'. For example, a win with
            // null keitai in a kaisen 'F' game is counted twice for the winner, once as W and once
            // as YW.
            strSql = " select season,win_no,wseq_no,count(*),'W' " + table_nm
                        + " where (keitai is null or keitai not in (3,1,5,6)) "
                            + strSql + " "
                        + " group by season,win_no,wseq_no "
                    + " union all "
                    + " select season,lose_no,lseq_no,count(*),'L' " + table_nm
                        + " where (keitai is null or keitai not in (3,1,5,6)) "
                            + strSql + " "
                        + " group by season,lose_no,lseq_no "
                    + " union all "
                    + " select season,win_no,wseq_no,count(*),'D' " + table_nm
                        + " where keitai in (1,5,6) "
                            + strSql + " "
                        + " group by season,win_no,wseq_no "
                    + " union all "
                    + " select season,lose_no,lseq_no,count(*),'D' " + table_nm
                        + " where keitai in (1,5,6) "
                            + strSql + " "
                        + " group by season,lose_no,lseq_no "
                    + " union all "
                    + " select season,win_no,wseq_no,count(*),'YW' " + table_nm
                        + " where kaisen = 'F' "
                        + " and (keitai is null or keitai not in (3,1,5,6)) "
                            + strSql + " "
                        + " group by season,win_no,wseq_no "
                    + " union all "
                    + " select season,lose_no,lseq_no,count(*),'YL'" + table_nm
                        + " where kaisen = 'F' "
                        + " and (keitai is null or keitai not in (3,1,5,6)) "
                            + strSql + " "
                        + " group by season,lose_no,lseq_no ";
            return strSql;
        }
         /// <summary>
         /// Counts results per school (sno). InTaikai 1, 2, 3 and 6 join game rows to sankakou_dtl;
         /// 4 and 5 use correlated counts per school of one tiku; 0 works from the InTblYosen game
         /// table. Every branch returns tagged rows for W, L, D, YW, YL and E.
         /// </summary>
         public string SqlGakkoubetuTusan()
        {
            string strSql = string.Empty;
            string strSql2 = string.Empty;
            string strSql3 = string.Empty;
            string strSql4 = string.Empty;
            string strSql5 = string.Empty;
            // Suffixes "_m" and "_k" switch both tables to the family for InTaikai 3 or 6. Any
            // other value keeps sankakou_dtl and siai.
            string table_nm = "sankakou_dtl";
            string table_nm2 = "siai";

            if (reg.IsMatch(InWin) || InWin == string.Empty)
            {
                InWin = "0";
            }

            if (InTaikai == 3)
            {
                table_nm += "_m";
                table_nm2 += "_m";
            }
            else if (InTaikai == 6)
            {
                table_nm += "_k";
                table_nm2 += "_k";
            }
            // This branch aliases the game table si and the sankakou_dtl table sd. ChgTaikai
            // writes full table names, so its fragment is renamed below to match these aliases.
            if (InTaikai == 1 || InTaikai == 2 || InTaikai == 3 || InTaikai == 6)
            {
                if (InChkNendo)
                {
                    strSql = ChgTaikai(InTaikai, InNendo1, InNendo2);
                    // strSql2 keeps the year fragment because strSql is reused from here on to
                    // build the query.
                    strSql2 = strSql;
                }
                // School filters apply only when a tiku is chosen: a join to school, a flag test
                // with that tiku, and a tiku test in the E part. With no tiku chosen, strSql3,
                // strSql4 and strSql5 stay empty and every school is counted.
                if (InLtiku > 0)
                {
                    switch (InTaikai)
                    {
                        case 1:
                        case 2:
                            strSql4 = " and (sc.senbatsu_flag=1 or sc.senshuken_flag=1) and sc.tiku_no = " + InLtiku2 + " ";
                            break;
                        case 3:
                            strSql4 = " and sc.jingu_flag = 1 and sc.tiku_no = " + InLtiku2 + " ";
                            break;
                        case 6:
                            strSql4 = " and sc.kokutai_flag = 1 and sc.tiku_no = " + InLtiku2 + " ";
                            break;
                    }
                    strSql3 = " INNER JOIN school sc ON sd.sno = sc.sno ";
                    strSql5 = " and sd.tiku_no = " + InLtiku2 + " ";
                }
                // Each part joins a game to the sankakou_dtl row of its winning side (here) or
                // losing side by seq, tiku, taikai_no and season, which yields the sno being
                // counted.
                strSql = "SELECT si.season, sd.sno, count(*),'W' ";
                strSql = strSql + " FROM " + table_nm2 + " si ";
                strSql = strSql + " INNER JOIN " + table_nm + " sd ";
                strSql = strSql + " ON  (si.wseq_no = sd.seq_no) AND (si.win_no = sd.tiku_no) AND (si.taikai_no = sd.taikai_no) AND (si.season = sd.season) " + strSql3;
                // Replace turns the table qualifiers into the alias. For InTaikai 3, "siai_m.nen
                // >= 1990" becomes "si.nen >= 1990"; for InTaikai 1, "siai.season = 2" becomes
                // "si.season = 2".
                strSql = strSql + " WHERE (si.keitai Is Null OR  si.keitai Not In (3,1,5,6)) " + strSql2.Replace(table_nm2, "si") + strSql4;
                strSql += " GROUP BY si.season, sd.sno ";
                strSql += " union all "
                       + " SELECT si.season, sd.sno, count(*),'L' ";
                strSql = strSql + " FROM " + table_nm2 + " si ";
                strSql = strSql + " INNER JOIN " + table_nm + " sd ";
                strSql = strSql + " ON  (si.lseq_no = sd.seq_no) AND (si.lose_no = sd.tiku_no) AND (si.taikai_no = sd.taikai_no) AND (si.season = sd.season) " + strSql3;
                strSql = strSql + " WHERE (si.keitai Is Null OR  si.keitai Not In (3,1,5,6)) " + strSql2.Replace(table_nm2, "si") + strSql4;
                strSql += " group by si.season, sd.sno ";
                strSql += " union all "
                       + " SELECT si.season, sd.sno, count(*),'D' ";
                strSql = strSql + " FROM " + table_nm2 + " si ";
                strSql = strSql + " INNER JOIN " + table_nm + " sd ";
                strSql = strSql + " ON  (si.wseq_no = sd.seq_no) AND (si.win_no = sd.tiku_no) AND (si.taikai_no = sd.taikai_no) AND (si.season = sd.season) " + strSql3;
                strSql = strSql + " WHERE si.keitai  In (1,5,6) " + strSql2.Replace(table_nm2, "si") + strSql4;
                strSql += " GROUP BY si.season, sd.sno ";
                strSql += " union all "
                       + " SELECT si.season, sd.sno, count(*),'D' ";
                strSql = strSql + " FROM " + table_nm2 + " si ";
                strSql = strSql + " INNER JOIN " + table_nm + " sd ";
                strSql = strSql + " ON  (si.lseq_no = sd.seq_no) AND (si.lose_no = sd.tiku_no) AND (si.taikai_no = sd.taikai_no) AND (si.season = sd.season) " + strSql3;
                strSql = strSql + " WHERE si.keitai  In (1,5,6) " + strSql2.Replace(table_nm2, "si") + strSql4;
                strSql += " group by si.season, sd.sno ";
                strSql += " union all "
                       + " SELECT si.season, sd.sno, count(*),'YW' ";
                strSql = strSql + " FROM " + table_nm2 + " si ";
                strSql = strSql + " INNER JOIN " + table_nm + " sd ";
                strSql = strSql + " ON  (si.wseq_no = sd.seq_no) AND (si.win_no = sd.tiku_no) AND (si.taikai_no = sd.taikai_no) AND (si.season = sd.season) " + strSql3;
                strSql += " where si.kaisen = 'F' ";
                strSql = strSql + " and (si.keitai Is Null OR  si.keitai Not In (3,1,5,6)) " + strSql2.Replace(table_nm2, "si") + strSql4;
                strSql += " group by si.season, sd.sno ";
                strSql += " union all "
                       + " SELECT si.season, sd.sno, count(*),'YL' ";
                strSql = strSql + " FROM " + table_nm2 + " si ";
                strSql = strSql + " INNER JOIN " + table_nm + " sd ";
                strSql = strSql + " ON (si.lseq_no = sd.seq_no) AND (si.lose_no = sd.tiku_no) AND (si.taikai_no = sd.taikai_no) AND (si.season = sd.season) " + strSql3;
                strSql += " where si.kaisen = 'F' ";
                strSql = strSql + " and (si.keitai is null or si.keitai not in (3,1,5,6)) " + strSql2.Replace(table_nm2, "si") + strSql4;
                strSql += " group by si.season, sd.sno ";
                // The E part counts sankakou_dtl rows per season and sno, independent of games,
                // and applies the same year fragment with the alias sd.
                strSql += " union all ";
                strSql += " select sd.season, sd.sno,count(*),'E' ";
                strSql = strSql + " from " + table_nm + " sd where 1 = 1 " + strSql5 + strSql2.Replace(table_nm2, "sd");
                strSql += " group by season, sno ";
            }
            else if (InTaikai == 4 || InTaikai == 5)
            {
                // Unlike other branches, the tiku number comes from the int InLtiku rather than
                // InLtiku2.
                int eLicense = InLtiku;
                string bLicense = eLicense.ToString();
                string bkondition = string.Empty;
                if (reg.IsMatch(InNendo1) || InNendo1 == string.Empty)
                {
                    InNendo1 = "0";
                }
                if (reg.IsMatch(InNendo2) || InNendo2 == string.Empty)
                {
                    InNendo2 = "0";
                }
                int beginNendo = int.Parse(InNendo1);
                int endNendo = int.Parse(InNendo2);
                // These are assignments, so the last set flag wins. With none set, bkondition is
                // empty and every year counts.
                if (InRdiHani2)//1:指定のみ
                {
                    bkondition = " and a.nen = " + beginNendo.ToString() + " ";
                }
                if (InRdiHani3)//２：以降
                {
                    bkondition = " and a.nen >= " + beginNendo.ToString() + " ";
                }
                if (InRdiHani4)//３：指定範囲
                {
                    bkondition = " and a.nen >= " + beginNendo.ToString() + " and a.nen <= " + endNendo.ToString() + " ";
                }
                
                // Each part selects every school of the tiku that has aki_flag or haru_flag and
                // gives it a scalar count. COALESCE turns a missing count into 0, so every such
                // school appears in every part. The leading literal, 5 or 4, equals the a.season
                // used inside that part.
                strSql = "select 5, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                strSql += " and d.win_no=a.tiku_no ";
                strSql += " and d.wseq_no=a.seq_no ";
                strSql += " and d.tokuten>d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=5 ";
                strSql += " group by a.sno ";
                strSql += " ),0) as w,'W' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += "  union all ";
                strSql += " select 5, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                // The L count matches the school on the losing side (lose_no, lseq_no) of games
                // where tokuten > sitten.
                strSql += " and d.lose_no=a.tiku_no ";
                strSql += " and d.lseq_no=a.seq_no ";
                strSql += " and d.tokuten>d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=5 ";
                strSql += " group by a.sno ";
                strSql += "),0) as w,'L' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                strSql += " select 5, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                // D matches the school on either side of a game where tokuten equals sitten.
                strSql += " and ((d.win_no=a.tiku_no and d.wseq_no=a.seq_no) or (d.lose_no=a.tiku_no and d.lseq_no=a.seq_no)) ";
                strSql += " and d.tokuten=d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=5 ";
                strSql += " group by a.sno ";
                strSql += " ),0) as w,'D' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                strSql += " select 4, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                strSql += " and d.win_no=a.tiku_no ";
                strSql += " and d.wseq_no=a.seq_no ";
                strSql += " and d.tokuten>d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=4 ";
                strSql += " group by a.sno ";
                strSql += " ),0) as w,'W' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += "  union all ";
                strSql += " select 4, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                strSql += " and d.lose_no=a.tiku_no ";
                strSql += " and d.lseq_no=a.seq_no ";
                strSql += " and d.tokuten>d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=4 ";
                strSql += " group by a.sno ";
                strSql += " ),0) as w,'L' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                strSql += " select 4, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                strSql += " and ((d.win_no=a.tiku_no and d.wseq_no=a.seq_no) or (d.lose_no=a.tiku_no and d.lseq_no=a.seq_no)) ";
                strSql += " and d.tokuten=d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=4 ";
                strSql += " group by a.sno ";
                strSql += " ),0) as w,'D' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                strSql += " select 5, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                strSql += " and d.win_no=a.tiku_no and d.wseq_no=a.seq_no ";
                // YW and YL keep only kaisen 'F' games whose scores differ and have no GROUP BY.
                // The count is a single total for the correlated rows, which COALESCE turns into 0
                // when there are none.
                strSql += " and d.kaisen = 'F' ";
                strSql += " and d.tokuten!=d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=5 ";
                strSql += " ),0) as w,'YW' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                strSql += " select 5, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                strSql += " and d.lose_no=a.tiku_no and d.lseq_no=a.seq_no ";
                strSql += " and d.kaisen = 'F' ";
                strSql += " and d.tokuten!=d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=5 ";
                strSql += " ),0) as w,'YL' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                strSql += " select 4, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                strSql += " and d.win_no=a.tiku_no and d.wseq_no=a.seq_no ";
                strSql += " and d.kaisen = 'F' ";
                strSql += " and d.tokuten!=d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=4 ";
                strSql += " ),0) as w,'YW' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                strSql += " select 4, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from siai_sa d,sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += " and d.nen=a.nen ";
                strSql += " and d.season=a.season ";
                strSql += " and d.lose_no=a.tiku_no and d.lseq_no=a.seq_no ";
                strSql += " and d.kaisen = 'F' ";
                strSql += " and d.tokuten!=d.sitten ";
                strSql += bkondition;
                strSql += " and a.season=4 ";
                strSql += " ),0) as w,'YL' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                // E counts sankakou_dtl_sa rows for the school in that season under the same year
                // condition, without looking at games.
                strSql += " select 4, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += bkondition;
                strSql += " and a.season=4 ";
                strSql += " ),0) as w,'E' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                strSql += " union all ";
                strSql += " select 5, b.sno,";
                strSql += " COALESCE((";
                strSql += " select count(*)";
                strSql += " from sankakou_dtl_sa a ";
                strSql += " where b.sno = a.sno ";
                strSql += bkondition;
                strSql += " and a.season=5 ";
                strSql += " ),0) as w,'E' ";
                strSql += " from school b ";
                strSql += " where (b.aki_flag = 1 or b.haru_flag = 1) and b.tiku_no = " + bLicense;
                // A trailing ORDER BY applies to the whole UNION ALL, so rows of one sno come
                // together.
                strSql += " order by sno ";
            }
            else if (InTaikai == 0)//0 の場合
            {
                // Every part excludes kaisen 'R'. The range conditions below are appended, so more
                // than one set flag combine.
                string haniConKai = " AND Y.KAISEN != 'R' ";
                // The check rewrites InTaikaiNo1 and InTaikaiNo2 to "0" when empty or non-numeric,
                // so they can be inlined as numbers.
                if (reg.IsMatch(InTaikaiNo1) || InTaikaiNo1 == string.Empty)
                {
                    InTaikaiNo1 = "0";
                }
                if (reg.IsMatch(InTaikaiNo2) || InTaikaiNo2 == string.Empty)
                {
                    InTaikaiNo2 = "0";
                }
                if (InRdiHani2)//1:指定のみ
                {
                    haniConKai += " AND Y.TAIKAI_NO = " + InTaikaiNo1 + " ";
                }
                if (InRdiHani3)//２：以降
                {
                    haniConKai += " AND Y.TAIKAI_NO >= " + InTaikaiNo1 + " ";
                }
                if (InRdiHani4)//３：指定範囲
                {
                    haniConKai += " AND Y.TAIKAI_NO >= " + InTaikaiNo1 + " AND Y.TAIKAI_NO <= " + InTaikaiNo2 + " ";
                }
                strSql = "SELECT S.SNO,COUNT(*) AS CNT, 'W' AS FLG ";
                // Y is a DISTINCT copy of the listed columns from the InTblYosen "_t" table. S
                // holds the sno values of the tiku in InLtiku2 from InTblSchool. Each part ties a
                // game side to a school through sankakou_dtl_y by taikai_no, tiku and seq.
                strSql += " FROM (SELECT distinct taikai_no, tikuwari_no, tw_seq_no, game_no, kaisen, tokuten, sitten, rflag, win_no, lose_no, wseq_no, lseq_no from " + InTblYosen + "_t ) Y , sankakou_dtl_y sd";
                strSql += " , (SELECT SNO FROM " + InTblSchool + " WHERE TIKU_NO = " + InLtiku2 + ") S ";
                // A W from this part needs the school on the winning side and either tokuten >
                // sitten, a null tokuten or rflag 6. It also needs rflag to be null or other than
                // 7.
                strSql += " WHERE ((Y.TOKUTEN > Y.SITTEN OR Y.TOKUTEN IS NULL OR Y.RFLAG = 6) AND (sd.sno = s.sno and sd.taikai_no = y.taikai_no and sd.tiku_no = y.win_no and sd.seq_no = y.wseq_no) AND (Y.rflag != 7 OR y.rflag is null)) ";
                strSql += haniConKai;
                strSql += " GROUP BY S.SNO ";
                strSql += " UNION ALL ";                                 
                strSql += " SELECT S.SNO, COUNT(*) AS CNT, 'W' AS FLG ";
                strSql += " FROM (SELECT distinct taikai_no, tikuwari_no, tw_seq_no, game_no, kaisen, tokuten, sitten, rflag, win_no, lose_no, wseq_no, lseq_no from " + InTblYosen + "_t ) Y , sankakou_dtl_y sd";
                strSql += " , (SELECT SNO FROM " + InTblSchool + " WHERE TIKU_NO = " + InLtiku2 + ") S ";
                // Rflag 8 games add a W for the school on the winning side here and for the school
                // on the losing side in the next part.
                strSql += " WHERE (Y.RFLAG = 8 AND (sd.sno = s.sno and sd.taikai_no = y.taikai_no and sd.tiku_no = y.win_no and sd.seq_no = y.wseq_no)  AND (Y.rflag != 7 OR y.rflag is null)) ";
                strSql += haniConKai;
                strSql += " GROUP BY S.SNO ";
                strSql += " UNION ALL ";
                strSql += " SELECT S.SNO, COUNT(*) AS CNT, 'W' AS FLG ";
                strSql += " FROM (SELECT distinct taikai_no, tikuwari_no, tw_seq_no, game_no, kaisen, tokuten, sitten, rflag, win_no, lose_no, wseq_no, lseq_no from " + InTblYosen + "_t ) Y , sankakou_dtl_y sd";
                strSql += " , (SELECT SNO FROM " + InTblSchool + " WHERE TIKU_NO = " + InLtiku2 + ") S ";
                strSql += " WHERE (Y.RFLAG = 8 AND (sd.sno = s.sno and sd.taikai_no = y.taikai_no and sd.tiku_no = y.lose_no and sd.seq_no = y.lseq_no)  AND (Y.rflag != 7 OR y.rflag is null)) ";
                strSql += haniConKai;
                strSql += " GROUP BY S.SNO ";
                strSql += " UNION ALL ";
                strSql += " SELECT S.SNO, COUNT(*) AS CNT, 'L' AS FLG ";
                strSql += " FROM (SELECT distinct taikai_no, tikuwari_no, tw_seq_no, game_no, kaisen, tokuten, sitten, rflag, win_no, lose_no, wseq_no, lseq_no from " + InTblYosen + "_t ) Y , sankakou_dtl_y sd";
                strSql += " , (SELECT SNO FROM " + InTblSchool + " WHERE TIKU_NO = " + InLtiku2 + ") S ";
                // L mirrors the first W part on the losing side, using the same score, null and
                // rflag 6 test.
                strSql += " WHERE ((Y.TOKUTEN > Y.SITTEN OR Y.TOKUTEN IS NULL OR Y.RFLAG = 6) AND (sd.sno = s.sno and sd.taikai_no = y.taikai_no and sd.tiku_no = y.lose_no and sd.seq_no = y.lseq_no) AND (Y.rflag != 7 OR y.rflag is null)) ";
                strSql += haniConKai;
                strSql += " GROUP BY S.SNO ";
                strSql += " UNION ALL ";
                strSql += " SELECT S.SNO, COUNT(*) AS CNT, 'L' AS FLG ";
                strSql += " FROM (SELECT distinct taikai_no, tikuwari_no, tw_seq_no, game_no, kaisen, tokuten, sitten, rflag, win_no, lose_no, wseq_no, lseq_no from " + InTblYosen + "_t ) Y , sankakou_dtl_y sd";
                strSql += " , (SELECT SNO FROM " + InTblSchool + " WHERE TIKU_NO = " + InLtiku2 + ") S ";
                // Rflag 9 games add an L for the school on the winning side here and for the
                // school on the losing side in the next part.
                strSql += " WHERE Y.RFLAG = 9 AND sd.sno = s.sno and sd.taikai_no = y.taikai_no and sd.tiku_no = y.win_no and sd.seq_no = y.wseq_no ";
                strSql += haniConKai;
                strSql += " GROUP BY S.SNO ";
                strSql += " UNION ALL ";
                strSql += " SELECT S.SNO, COUNT(*) AS CNT, 'L' AS FLG ";
                strSql += " FROM (SELECT distinct taikai_no, tikuwari_no, tw_seq_no, game_no, kaisen, tokuten, sitten, rflag, win_no, lose_no, wseq_no, lseq_no from " + InTblYosen + "_t ) Y , sankakou_dtl_y sd";
                strSql += " , (SELECT SNO FROM " + InTblSchool + " WHERE TIKU_NO = " + InLtiku2 + ") S ";
                strSql += " WHERE Y.RFLAG = 9 AND sd.sno = s.sno and sd.taikai_no = y.taikai_no and sd.tiku_no = y.lose_no and sd.seq_no = y.lseq_no ";
                strSql += haniConKai;
                strSql += " GROUP BY S.SNO ";
                strSql += " UNION ALL ";
                // D requires equal scores and a null rflag, and the next part counts the same
                // draws on the losing side.
                strSql += " SELECT S.SNO, COUNT(*) AS CNT, 'D' AS FLG ";
                strSql += " FROM (SELECT distinct taikai_no, tikuwari_no, tw_seq_no, game_no, kaisen, tokuten, sitten, rflag, win_no, lose_no, wseq_no, lseq_no from " + InTblYosen + "_t ) Y , sankakou_dtl_y sd";
                strSql += " , (SELECT SNO FROM " + InTblSchool + " WHERE TIKU_NO = " + InLtiku2 + ") S ";
                strSql += " WHERE Y.TOKUTEN = Y.SITTEN AND Y.RFLAG IS NULL ";
                strSql += " AND sd.sno = s.sno and sd.taikai_no = y.taikai_no and sd.tiku_no = y.win_no and sd.seq_no = y.wseq_no ";
                strSql += haniConKai;
                strSql += " GROUP BY S.SNO ";
                strSql += " UNION ALL ";
                strSql += " SELECT S.SNO, COUNT(*) AS CNT, 'D' AS FLG ";
                strSql += " FROM (SELECT distinct taikai_no, tikuwari_no, tw_seq_no, game_no, kaisen, tokuten, sitten, rflag, win_no, lose_no, wseq_no, lseq_no from " + InTblYosen + "_t ) Y , sankakou_dtl_y sd";
                strSql += " , (SELECT SNO FROM " + InTblSchool + " WHERE TIKU_NO = " + InLtiku2 + ") S ";
                strSql += " WHERE Y.TOKUTEN = Y.SITTEN AND Y.RFLAG IS NULL ";
                strSql += " AND sd.sno = s.sno and sd.taikai_no = y.taikai_no and sd.tiku_no = y.lose_no and sd.seq_no = y.lseq_no";
                strSql += haniConKai;
                strSql += " GROUP BY S.SNO ";
                // Each part is grouped on its own, so one sno can have several rows with the same
                // FLG, for example two W rows. Sorting by S.SNO, then FLG keeps them adjacent.
                strSql += " ORDER BY S.SNO, FLG ";
            }
            return strSql;
        }
         /// <summary>
         /// Lists the games of one season from siai_t, siai_m_t or siai_k_t. Filters are appended
         /// in a fixed order: event range, teams, round, keitai, comeback, score and inning.
         /// </summary>
         public string SqlTikuTaikai()
        {
            string strSql;
            string stable = string.Empty;
            // Every InTaikai value of 2 or less, including 0, uses siai_t.
            if (InTaikai <= 2)
            {
                stable = " from siai_t ";
            }
            else if (InTaikai == 3)
            {
                stable = " from siai_m_t ";
            }
            else if (InTaikai == 6)
            {
                stable = " from siai_k_t ";
            }
            // Both branches return 15 columns. With a left school chosen, the last two show wsno
            // or lsno only when they equal InLsno; otherwise they are null placeholders.
            if (InLkoumei > 0)
            {
                strSql = "select distinct taikai_no,kaisen_nm,wkoumei,tokuten||'-'||sitten,lkoumei,bikou,season,game_no,win_no,wseq_no,lose_no,lseq_no,keitai,";
                strSql = strSql + " case when wsno = " + InLsno + " then wsno else null end wsno, ";
                strSql = strSql + " case when lsno = " + InLsno + " then lsno else null end lsno ";
            }
            else
            {
                strSql = "select distinct taikai_no,kaisen_nm,wkoumei,tokuten||'-'||sitten,lkoumei,bikou,season,game_no,win_no,wseq_no,lose_no,lseq_no,keitai,null,null ";
            }
            strSql += stable;
            // The season filter alone separates 1 from 2, since both read siai_t.
            strSql += " where season = " + InTaikai;
            // InTaikai 6 filters by nen from the InNendo values; every other value filters by
            // taikai_no.
            if (InTaikai != 6)
            {
                if (InRdiHani2)//1:指定のみ
                {
                    strSql = strSql + " and taikai_no = @TaikaiNo1";
                    Param["@TaikaiNo1"] = InTaikaiNo1;
                }
                if (InRdiHani3)//２：以降
                {
                    strSql = strSql + " and taikai_no >= @TaikaiNo1";
                    Param["@TaikaiNo1"] = InTaikaiNo1;
                }
                // Only range mode normalizes and inlines the numbers. The exact and from-value
                // modes bind @TaikaiNo1 through Param, and both store the same value under that
                // key.
                if (InRdiHani4)//３：指定範囲
                {
                    if (reg.IsMatch(InTaikaiNo1) || InTaikaiNo1 == string.Empty)
                    {
                        InTaikaiNo1 = "0";
                    }
                    if (reg.IsMatch(InTaikaiNo2) || InTaikaiNo2 == string.Empty)
                    {
                        InTaikaiNo2 = "0";
                    }
                    strSql = strSql + " and taikai_no >= " + InTaikaiNo1 + " and taikai_no <= " + InTaikaiNo2;
                }
            }
            else
            {
                // The InNendo values are cleaned before int.Parse, so empty or non-numeric text
                // becomes year 0 instead of throwing.
                if (reg.IsMatch(InNendo1) || InNendo1 == string.Empty)
                {
                    InNendo1 = "0";
                }
                if (reg.IsMatch(InNendo2) || InNendo2 == string.Empty)
                {
                    InNendo2 = "0";
                }
                int beginNendo = int.Parse(InNendo1);
                int endNendo = int.Parse(InNendo2);
                if (InRdiHani2)//1:指定のみ
                {
                    strSql = strSql + " and nen = " + beginNendo.ToString();
                }
                if (InRdiHani3)//２：以降
                {
                    strSql = strSql + " and nen >= " + beginNendo.ToString();
                }
                if (InRdiHani4)//３：指定範囲
                {
                    strSql = strSql + " and nen >= " + beginNendo.ToString() + " and nen <= " + endNendo.ToString();
                }
            }

            // The team filter is a decision tree. With a left school: both schools either way
            // round, that school against the right tiku, or that school on either side. With no
            // school: the left tiku on either side when no right tiku is set, otherwise the two
            // tiku facing each other in either order.
            if (InLtiku > 0)
            {
                // Pairs of school numbers are matched in both orientations, so the game is found
                // whichever school won.
                if (InLkoumei > 0)
                {
                    if (InRkoumei > 0)
                    {
                        strSql = strSql + " and ((wsno = " + InLsno + " and lsno = " + InRsno + ") or (wsno = " + InRsno + " and lsno = " + InLsno + "))";
                    }
                    else if (InRtiku > 0)
                    {
                        if (InTaikai == 2 && int.Parse(InRseq2) > 0)
                        {
                            strSql = strSql + " and ((wsno = " + InLsno + " and lose_no = " + InRtiku2 + " and lseq_no = " + InRseq2 + ") or ";
                            strSql = strSql + "     (lsno = " + InLsno + " and win_no = " + InRtiku2 + " and wseq_no=" + InRseq2 + "))";
                        }
                        else
                        {
                            strSql = strSql + " and ((wsno = " + InLsno + " and lose_no = " + InRtiku2 + ") or ";
                            strSql = strSql + "     (lsno = " + InLsno + " and win_no = " + InRtiku2 + "))";
                        }
                    }
                    else
                    {
                        strSql = strSql + " and ((wsno = " + InLsno + " or lsno = " + InLsno + "))";
                    }
                }
                else if (InRtiku == 0)
                {
                    // For InTaikai 2 with a left seq above 0, the seq must match on the same side
                    // as the tiku number.
                    if (InTaikai == 2 && int.Parse(InLseq2) > 0)
                    {
                        strSql = strSql + " and ((win_no = " + InLtiku2 + " and wseq_no = " + InLseq2 + " ) or (lose_no = " + InLtiku2 + " and lseq_no = " + InLseq2 + ")) ";
                    }
                    else
                    {
                        strSql = strSql + " and (win_no = " + InLtiku2 + " or lose_no = " + InLtiku2 + ") ";
                    }
                }
                else
                {
                    // Only the sides with a seq above 0 get a seq test. For example, InLseq2 "3"
                    // and InRseq2 "0" require seq 3 on the left tiku in both orientations and test
                    // only the tiku number for the right.
                    if (InTaikai == 2 && (int.Parse(InLseq2) > 0 || int.Parse(InRseq2) > 0))
                    {
                        if (int.Parse(InLseq2) > 0 && int.Parse(InRseq2) > 0)
                        {
                            strSql = strSql + " and ((win_no=" + InLtiku2 + " and wseq_no=" + InLseq2 + " and lose_no=" + InRtiku2 + " and lseq_no=" + InRseq2 + ") or ";
                            strSql = strSql + "      (win_no=" + InRtiku2 + " and wseq_no=" + InRseq2 + " and lose_no=" + InLtiku2 + " and lseq_no=" + InLseq2 + ")) ";
                        }
                        if (int.Parse(InLseq2) > 0 && int.Parse(InRseq2) == 0)
                        {
                            strSql = strSql + " and ((win_no=" + InLtiku2 + "  and wseq_no=" + InLseq2 + " and lose_no=" + InRtiku2 + ") or ";
                            strSql = strSql + "      (win_no=" + InRtiku2 + "  and lose_no=" + InLtiku2 + " and lseq_no=" + InLseq2 + ")) ";
                        }
                        if (int.Parse(InLseq2) == 0 && int.Parse(InRseq2) > 0)
                        {
                            strSql = strSql + " and ((win_no=" + InLtiku2 + " and lose_no=" + InRtiku2 + " and lseq_no=" + InRseq2 + ") or ";
                            strSql = strSql + "      (win_no=" + InRtiku2 + " and wseq_no=" + InRseq2 + " and lose_no=" + InLtiku2 + ")) ";
                        }
                    }
                    else
                    {
                        strSql = strSql + " and ((win_no = " + InLtiku2 + " and lose_no = " + InRtiku2 + ") or (win_no = " + InRtiku2 + " and lose_no = " + InLtiku2 + "))";
                    }
                }
            }
            // InSeiseki 0 or any value other than 1 to 3 adds no round filter.
            switch (InSeiseki)
            {
                case 1:
                    strSql += " and kaisen in ('Q','S','F') ";
                    break;
                case 2:
                    strSql += " and kaisen in ('S','F') ";
                    break;
                case 3:
                    strSql += " and kaisen = 'F' ";
                    break;
            }
            switch (InKeitai)
            {
                case 1://ｺｰﾙﾄﾞｹﾞｰﾑ,延長
                    strSql += " and keitai in (0,7,5) ";
                    break;
                case 2://引き分け再試合
                    strSql += " and keitai in (1,5,6) ";
                    break;
                case 3://試合ｽﾄｯﾌﾟ
                    strSql += " and keitai in (2,6) ";
                    break;
                case 4://不戦勝
                    strSql += " and keitai = 3 ";
                    break;
                case 5://ｺｰﾙﾄﾞｹﾞｰﾑ
                    strSql += " and keitai = 4 ";
                    break;
                case 6://没収試合
                    strSql += " and keitai in (7,8) ";
                    break;
            }
            // InGyakuten 1 requires the winner to be the top side and 2 the bottom side, matching
            // seq numbers too. Both exclude tied scores.
            if (InGyakuten > 0)
            {
                    if (InGyakuten == 1)
                    {
                        strSql += " and win_no = top_no and wseq_no = tseq_no ";
                    }
                    else if (InGyakuten == 2)
                    {
                        strSql += " and win_no = bottom_no and wseq_no = bseq_no ";
                    }
                    strSql += " and tokuten != sitten ";
            }
            // Here gyflg is tested on its own, unlike the _sa and _sa_ys builders, which test it
            // only inside the InGyakuten block.
            if (InChkGy)
            {
                strSql += " and gyflg = 1 ";
            }
            if (InRdiTokuten2)
            {
                strSql += " and sitten = 0 ";
            }
            if (InRdiTokuten3)
            {
                strSql += " and (tokuten >= 10 or sitten >= 10) ";
            }
            if (InRdiTokuten4)
            {
                strSql += " and tokuten - sitten = " + InTensa;
            }
            if (InRdiTokuten5)
            {
                strSql += " and tokuten - sitten >= " + InTensa;
            }
            // DefineTokuen refills hsTokuten before the lookup, and the reg checks turn empty or
            // non-digit InInn and InTokuten into "0".
            if (InChkInn)
            {
                DefineTokuen();
                if (reg.IsMatch(InInn) || InInn == string.Empty)
                {
                    InInn = "0";
                }
                if (reg.IsMatch(InTokuten) || InTokuten == string.Empty)
                {
                    InTokuten = "0";
                }
                // The lookup maps "0" to "9" to themselves and "10" to "35" to "A" to "Z". The
                // result replaces InTokuten, so "12" becomes "C" and stays "C" in the property.
                InTokuten = (string)hsTokuten[InTokuten];
                // A game matches when the character at position InInn equals the mapped value in
                // either top_in_s or bottom_in_s. For example, InInn "3" with InTokuten "12" tests
                // substr(top_in_s,3,1)='C'.
                strSql = strSql + " and (substr(top_in_s," + InInn + ",1)='" + InTokuten + "' ";
                strSql = strSql + "   or substr(bottom_in_s," + InInn + ",1)='" + InTokuten + "') ";

            }


            strSql += " order by taikai_no, game_no";

            return strSql;
        }
         /// <summary>
         /// Lists games from siai_sa_t for the season in InTaikai, filtered by school or tiku,
         /// year, score, round, keitai, comeback, inning and InTikuwari, ordered by year,
         /// tikuwari_no and game.
         /// </summary>
         public string SqlTikuTaikai_sa()
        {
            string strSql;

            strSql = "select distinct y.nen,b.kaisen_nm, y.wkoumei, y.tokuten||'-'||y.sitten, y.lkoumei, y.bikou, ";
            strSql = strSql + " y.tikuwari_no, coalesce(y.tokuten,''), coalesce(y.sitten,''), ";
            // InLsno goes through int.Parse here and again below, so it must be a digit string.
            // "0" means no school and fills the two columns with nulls.
            if (int.Parse(InLsno) != 0)
            {
                strSql = strSql + " case when wsno = " + InLsno + " then wsno else null end wsno, ";
                strSql = strSql + " case when lsno = " + InLsno + " then lsno else null end lsno, ";
            }
            else
            {
                strSql += " null,null, ";
            }
            // This extra pair of nulls keeps later columns such as y.win_no at fixed positions,
            // whichever branch filled the pair above.
            strSql += " null,null, ";
            strSql += " y.win_no, y.lose_no, y.season, y.game_no ";
            strSql += " from siai_sa_t y ";
            strSql += " ,kaisen b ";
            strSql += " where y.season = " + InTaikai;
            strSql += " and y.kaisen = b.kaisen ";
            // A chosen school takes priority over tiku filters. It is tested against wsno and
            // lsno, then narrowed by a right school or by the int InRtiku. Tiku filters apply only
            // when InLsno is "0".
            if (int.Parse(InLsno) != 0)
            {
                strSql = strSql + " and (" + InLsno + " in (wsno, lsno)) ";
                if (int.Parse(InRsno) != 0)
                {
                    strSql = strSql + " and (" + InRsno + " in (wsno, lsno)) ";
                }
                else if (InRtiku != 0)
                {
                    strSql = strSql + " and ( " + InRtiku.ToString() + " in ( y.win_no, y.lose_no) )";
                }
            }
            else if (InLtiku > 0)
            {
                if (InRtiku > 0)
                {
                    strSql = strSql + " and ((" + InLtiku2.ToString() + " = y.win_no and " + InRtiku2.ToString() + " = y.lose_no) or (" + InRtiku2.ToString() + " = y.win_no and " + InLtiku2.ToString() + " = y.lose_no)) ";
                }
                else
                {
                    strSql = strSql + " and (" + InLtiku2.ToString() + " in (y.win_no, y.lose_no)) ";
                }
            }
            // Empty or non-numeric year text is replaced with "0" and stored back before
            // int.Parse. The range flags then append, so more than one flag combine.
            if (reg.IsMatch(InNendo1) || InNendo1 == string.Empty)
            {
                InNendo1 = "0";
            }
            if (reg.IsMatch(InNendo2) || InNendo2 == string.Empty)
            {
                InNendo2 = "0";
            }
            int beginNendo = int.Parse(InNendo1);
            int endNendo = int.Parse(InNendo2);
            if (InRdiHani2)//1:指定のみ
            {
                strSql = strSql + " and y.nen = " + beginNendo.ToString();
            }
            if (InRdiHani3)//２：以降
            {
                strSql = strSql + " and y.nen >= " + beginNendo.ToString();
            }
            if (InRdiHani4)//３：指定範囲
            {
                strSql = strSql + " and y.nen >= " + beginNendo.ToString() + " and y.nen <= " + endNendo.ToString();
            }
            // biko is a copy of InTensa used by the two difference filters below.
            int biko = InTensa;
            // Score modes here differ from SqlTikuTaikai: a shutout also needs tokuten > 0, and
            // the ten-run test checks only tokuten.
            if (InRdiTokuten2)
            {
                strSql += " and y.tokuten > 0 and y.sitten = 0 ";
            }
            if (InRdiTokuten3)
            {
                strSql += " and y.tokuten >= 10 ";
            }
            if (InRdiTokuten4)
            {
                strSql = strSql + " and y.tokuten != ''  and y.tokuten - y.sitten = " + biko.ToString();
            }
            if (InRdiTokuten5)
            {
                strSql = strSql + " and y.tokuten - y.sitten >= " + biko.ToString();
            }

            switch (InSeiseki)
            {
                case 1:
                    strSql += " and y.kaisen in ('Q','S','F') ";
                    break;
                case 2:
                    strSql += " and y.kaisen in ('S','F') ";
                    break;
                case 3:
                    strSql += " and y.kaisen = 'F' ";
                    break;
            }
            switch (InKeitai)
            {
                case 1://ｺｰﾙﾄﾞｹﾞｰﾑ,延長
                    strSql += " and keitai in (0,7,5) ";
                    break;
                case 2://引き分け再試合
                    strSql += " and keitai in (1,5,6) ";
                    break;
                case 3://試合ｽﾄｯﾌﾟ
                    strSql += " and keitai in (2,6) ";
                    break;
                case 4://不戦勝
                    strSql += " and keitai = 3 ";
                    break;
                case 5://ｺｰﾙﾄﾞｹﾞｰﾑ
                    strSql += " and keitai = 4 ";
                    break;
                case 6://没収試合
                    strSql += " and keitai in (7,8) ";
                    break;
            }
            // gyflg is tested only inside this block, so InChkGy alone adds nothing unless
            // InGyakuten is above 0.
            if (InGyakuten > 0)
            {
                if (InGyakuten == 1)
                {
                    strSql += " and win_no = top_no ";
                }
                else if (InGyakuten == 2)
                {
                    strSql += " and win_no = bottom_no ";
                }
                if (InChkGy)
                {
                    strSql += " and gyflg = 1 ";
                }
            }
            // This inning filter works as in SqlTikuTaikai: the table is rebuilt, the inputs
            // cleaned, and InTokuten is overwritten with its mapped character.
            if (InChkInn)
            {
                DefineTokuen();
                if (reg.IsMatch(InInn) || InInn == string.Empty)
                {
                    InInn = "0";
                }
                if (reg.IsMatch(InTokuten) || InTokuten == string.Empty)
                {
                    InTokuten = "0";
                }
                InTokuten = (string)hsTokuten[InTokuten];
                strSql = strSql + " and (substr(top_in_s," + InInn + ",1)='" + InTokuten + "' ";
                strSql = strSql + "   or substr(bottom_in_s," + InInn + ",1)='" + InTokuten + "') ";
            }
            // A tikuwari_no filter is added when InTikuwari is above 0; 0 or less keeps all.
            if (InTikuwari > 0)
            {
                strSql += " and y.tikuwari_no = " + InTikuwari;
            }

            strSql += " order by y.nen,  y.tikuwari_no, y.game_no ";
            return strSql;
        }
         /// <summary>
         /// Follows the same steps as SqlTikuTaikai_sa but reads yosen_sa_t, returns y.kaisen as an
         /// extra last column, orders by tiku_no instead of tikuwari_no, and has no InTikuwari
         /// filter.
         /// </summary>
         public string SqlTikuTaikai_sa_ys()
        {
            string strSql;

            strSql = "select distinct y.nen, b.kaisen_nm, y.wkoumei, y.tokuten||'-'||y.sitten, y.lkoumei, y.bikou, ";
            // Here the seventh column is y.win_no, where SqlTikuTaikai_sa returns y.tikuwari_no.
            strSql += " y.win_no, coalesce(y.tokuten,''), coalesce(y.sitten,''), ";
            if (int.Parse(InLsno) != 0)
            {
                strSql = strSql + " case when wsno = " + InLsno + " then wsno else null end wsno, ";
                strSql = strSql + " case when lsno = " + InLsno + " then lsno else null end lsno, ";
            }
            else
            {
                strSql += " null,null, ";
            }
            strSql += " null,null, ";
            strSql += " y.win_no, y.lose_no, y.season, y.game_no, y.kaisen ";
            // The table name is fixed here, unlike the _yosen builder, which takes its name from
            // InTblYosen.
            strSql += " from yosen_sa_t y ";
            strSql += " ,kaisen b ";
            strSql += " where y.season = " + InTaikai;
            strSql += " and y.kaisen = b.kaisen ";
            if (int.Parse(InLsno) != 0)
            {
                strSql = strSql + " and (" + InLsno + " in (wsno, lsno)) ";
                if (int.Parse(InRsno) != 0)
                {
                    strSql = strSql + " and (" + InRsno + " in (wsno, lsno)) ";
                }
                else if (InRtiku != 0)
                {
                    strSql = strSql + " and ( " + InRtiku.ToString() + " in ( y.win_no, y.lose_no) )";
                }
            }
            else if (InLtiku > 0)
            {
                if (InRtiku > 0)
                {
                    strSql = strSql + " and ((" + InLtiku2.ToString() + " = y.win_no and " + InRtiku2.ToString() + " = y.lose_no) or (" + InRtiku2.ToString() + " = y.win_no and " + InLtiku2.ToString() + " = y.lose_no)) ";
                }
                else
                {
                    strSql = strSql + " and (" + InLtiku2.ToString() + " in (y.win_no, y.lose_no)) ";
                }
            }

            if (reg.IsMatch(InNendo1) || InNendo1 == string.Empty)
            {
                InNendo1 = "0";
            }
            if (reg.IsMatch(InNendo2) || InNendo2 == string.Empty)
            {
                InNendo2 = "0";
            }
            int beginNendo = int.Parse(InNendo1);
            int endNendo = int.Parse(InNendo2);
            if (InRdiHani2)//1:指定のみ
            {
                strSql = strSql + " and y.nen = " + beginNendo.ToString();
            }
            if (InRdiHani3)//２：以降
            {
                strSql = strSql + " and y.nen >= " + beginNendo.ToString();
            }
            if (InRdiHani4)//３：指定範囲
            {
                strSql = strSql + " and y.nen >= " + beginNendo.ToString() + " and y.nen <= " + endNendo.ToString();
            }
            int biko = InTensa;
            if (InRdiTokuten2)
            {
                strSql += " and y.tokuten > 0 and y.sitten = 0 ";
            }
            if (InRdiTokuten3)
            {
                strSql += " and y.tokuten >= 10 ";
            }
            if (InRdiTokuten4)
            {
                strSql = strSql + " and y.tokuten != ''  and y.tokuten - y.sitten = " + biko.ToString();
            }
            if (InRdiTokuten5)
            {
                strSql = strSql + " and y.tokuten - y.sitten >= " + biko.ToString();
            }
            switch (InSeiseki)
            {
                case 1:
                    strSql += " and y.kaisen in ('Q','S','F') ";
                    break;
                case 2:
                    strSql += " and y.kaisen in ('S','F') ";
                    break;
                case 3:
                    strSql += " and y.kaisen = 'F' ";
                    break;
            }
            switch (InKeitai)
            {
                case 1://ｺｰﾙﾄﾞｹﾞｰﾑ,延長
                    strSql += " and keitai in (0,7,5) ";
                    break;
                case 2://引き分け再試合
                    strSql += " and keitai in (1,5,6) ";
                    break;
                case 3://試合ｽﾄｯﾌﾟ
                    strSql += " and keitai in (2,6) ";
                    break;
                case 4://不戦勝
                    strSql += " and keitai = 3 ";
                    break;
                case 5://ｺｰﾙﾄﾞｹﾞｰﾑ
                    strSql += " and keitai = 4 ";
                    break;
                case 6://没収試合
                    strSql += " and keitai in (7,8) ";
                    break;
            }
            if (InGyakuten > 0)
            {
                if (InGyakuten == 1)
                {
                    strSql += " and win_no = top_no ";
                }
                else if (InGyakuten == 2)
                {
                    strSql += " and win_no = bottom_no ";
                }
                if (InChkGy)
                {
                    strSql += " and gyflg = 1 ";
                }
            }

            if (InChkInn)
            {
                DefineTokuen();
                if (reg.IsMatch(InInn) || InInn == string.Empty)
                {
                    InInn = "0";
                }
                if (reg.IsMatch(InTokuten) || InTokuten == string.Empty)
                {
                    InTokuten = "0";
                }
                InTokuten = (string)hsTokuten[InTokuten];
                strSql = strSql + " and (substr(top_in_s," + InInn + ",1)='" + InTokuten + "' ";
                strSql = strSql + "   or substr(bottom_in_s," + InInn + ",1)='" + InTokuten + "') ";
            }

            // Ordering by nen, tiku_no and game_no keeps each year's games grouped by tiku.
            strSql += " order by y.nen, y.tiku_no, y.game_no ";
            return strSql;
        }
         /// <summary>
         /// Lists games from the InTblYosen "_t" table joined to tiku (by tikuwari_no and
         /// tw_seq_no) and kaisen. It applies school or tiku filters, taikai_no range, score, round
         /// and keitai, plus a fixed taikai_no list for tables whose name contains "sample".
         /// </summary>
         public string SqlTikuTaikai_yosen()
        {
            string strSql;

            // y.bikou and y.tiku_no pass through COALESCE, so a null in either comes back as an
            // empty string instead of null.
            strSql = "select distinct y.taikai_no, a.tiku_nm, b.kaisen_nm, y.wkoumei, y.tokuten||'-'||y.sitten, y.lkoumei, coalesce(y.bikou,''), ";
            strSql += " coalesce(y.tiku_no,''), y.tikuwari_no, y.tw_seq_no, y.tokuten, y.sitten, ";
            if (int.Parse(InLsno) != 0)
            {
                strSql = strSql + " case when y.wsno = " + InLsno + " then y.wsno else null end wsno, ";
                strSql = strSql + " case when y.lsno = " + InLsno + " then y.lsno else null end lsno, ";
            }
            else
            {
                strSql += " null,null, ";
            }
            // Four null columns here, against two in the _sa builders, keep coalesce(y.rflag,0),
            // game_no, kaisen and kai at this method's fixed positions.
            strSql += " null,null,null,null, ";
            strSql += " coalesce(y.rflag,0), ";
            strSql += " y.game_no, y.kaisen, y.kai  ";
            // The table name is InTblYosen with "_t" appended; for example, a stem of "yosen13"
            // reads yosen13_t.
            strSql = strSql + " from " + InTblYosen + "_t y ";
            strSql += " , tiku a, kaisen b ";

            strSql += " where y.tikuwari_no = a.tiku_no ";
            strSql += " and y.tw_seq_no = a.seq_no ";
            strSql += " and y.kaisen = b.kaisen ";
            // This mirrors SqlTikuTaikai_sa: a chosen school is matched against wsno and lsno
            // first, and the tiku filters apply only when InLsno is "0".
            if (int.Parse(InLsno) != 0)
            {
                strSql = strSql + " and " + InLsno + " in (y.wsno, y.lsno) ";
                if (int.Parse(InRsno) != 0)
                {
                    strSql = strSql + " and " + InRsno + " in (y.wsno, y.lsno) ";
                }
                else if (InRtiku != 0)
                {
                    strSql = strSql + " and (" + InRtiku.ToString() + " = y.lose_no or  " + InRtiku.ToString() + " = y.win_no)";
                }
            }
            else if (InLtiku > 0)
            {
                if (InRtiku > 0)
                {
                    strSql = strSql + " and ((" + InLtiku2.ToString() + " = y.win_no and " + InRtiku2.ToString() + " = y.lose_no) or (" + InRtiku2.ToString() + " = y.win_no and " + InLtiku2.ToString() + " = y.lose_no)) ";
                }
                else
                {
                    strSql = strSql + " and (" + InLtiku2.ToString() + " in (y.win_no, y.lose_no)) ";
                }
            }
            // Unlike SqlTikuTaikai, every range mode here inlines InTaikaiNo1, so both values are
            // cleaned to digits first and Param is not used.
            if (reg.IsMatch(InTaikaiNo1) || InTaikaiNo1 == string.Empty)
            {
                InTaikaiNo1 = "0";
            }
            if (reg.IsMatch(InTaikaiNo2) || InTaikaiNo2 == string.Empty)
            {
                InTaikaiNo2 = "0";
            }
            if (InRdiHani2)//1:指定のみ
            {
                strSql = strSql + " and y.taikai_no = " + InTaikaiNo1;
            }
            if (InRdiHani3)//２：以降
            {
                strSql = strSql + " and y.taikai_no >= " + InTaikaiNo1;
            }
            if (InRdiHani4)//３：指定範囲
            {
                strSql = strSql + " and y.taikai_no >= " + InTaikaiNo1 + " and y.taikai_no <= " + InTaikaiNo2;
            }
            if (InRdiTokuten2)
            {
                strSql += " and y.tokuten > 0 and y.sitten = 0 ";
            }
            if (InRdiTokuten3)
            {
                strSql += " and y.tokuten >= 10 ";
            }
            if (InRdiTokuten4)
            {
                strSql += " and y.tokuten is not null  and y.tokuten - y.sitten = " + InTensa;
            }
            if (InRdiTokuten5)
            {
                strSql += " and y.tokuten - y.sitten >= " + InTensa;
            }
            // Any round filter also requires y.tiku_no to be null, so rows with a tiku_no are
            // dropped whenever InSeiseki is above 0.
            if (InSeiseki > 0)
            {
                strSql += " and y.tiku_no is null ";
                switch (InSeiseki)
                {
                    case 1:
                        strSql += " and y.kaisen in ('Q','S','F') ";
                        break;
                    case 2:
                        strSql += " and y.kaisen in ('S','F') ";
                        break;
                    case 3:
                        strSql += " and y.kaisen = 'F' ";
                        break;
                }
            }
            switch (InKeitai)
            {
                case 1://ｺｰﾙﾄﾞｹﾞｰﾑ,延長
                    strSql += " and y.keitai in (0,7,5) ";
                    break;
                case 2://引き分け再試合
                    strSql += " and y.keitai in (1,5,6) ";
                    break;
                case 3://試合ｽﾄｯﾌﾟ
                    strSql += " and y.keitai in (2,6) ";
                    break;
                case 4://不戦勝
                    strSql += " and y.keitai = 3 ";
                    break;
                case 5://ｺｰﾙﾄﾞｹﾞｰﾑ
                    strSql += " and y.keitai = 4 ";
                    break;
                case 6://没収試合
                    strSql += " and y.keitai in (7,8) ";
                    break;
            }

            // For a stem containing "sample", only the sixteen listed taikai_no values are kept,
            // on top of any range set above.
            if (InTblYosen.Contains("sample"))
            {
                strSql += " and y.taikai_no in (1,10,20,30,40,50,60,70,80,90,100,110,120,130,140,150) ";
            }
            strSql += " order by y.taikai_no, y.tikuwari_no, y.tw_seq_no, y.game_no ";


            return strSql;
        }
         /// <summary>
         /// Lists games from siai_k_t by year range, team filters (using the same tree as
         /// SqlTikuTaikai), round and score. There are no keitai, comeback or inning filters.
         /// </summary>
         public string SqlTikuTaikai_k()
        {
            string strSql;
            string stable = string.Empty;

            stable = " from siai_k_t ";

            // With a left school chosen, wsno and lsno are returned as stored, not masked to
            // InLsno as in SqlTikuTaikai.
            if (InLkoumei > 0)
            {
                strSql = "select distinct taikai_no,kaisen_nm,wkoumei,tokuten||'-'||sitten,lkoumei,bikou,season,game_no,win_no,wseq_no,lose_no,lseq_no,keitai,wsno,lsno ";
            }
            else
            {
                strSql = "select distinct taikai_no,kaisen_nm,wkoumei,tokuten||'-'||sitten,lkoumei,bikou,season,game_no,win_no,wseq_no,lose_no,lseq_no,keitai,null,null ";
            }
            strSql += stable;
            strSql += " where season = " + InTaikai;
            if (reg.IsMatch(InNendo1) || InNendo1 == string.Empty)
            {
                InNendo1 = "0";
            }
            if (reg.IsMatch(InNendo2) || InNendo2 == string.Empty)
            {
                InNendo2 = "0";
            }
            int beginNendo = int.Parse(InNendo1);
            int endNendo = int.Parse(InNendo2);
            if (InRdiHani2)//1:指定のみ
            {
                strSql = strSql + " and nen = " + beginNendo.ToString();
            }
            if (InRdiHani3)//２：以降
            {
                strSql = strSql + " and nen >= " + beginNendo.ToString();
            }
            if (InRdiHani4)//３：指定範囲
            {
                strSql = strSql + " and nen >= " + beginNendo.ToString() + " and nen <= " + endNendo.ToString();
            }
            // The team tree matches SqlTikuTaikai's. The InTaikai 2 seq branches can only be
            // reached when InTaikai is 2, while this method always reads siai_k_t.
            if (InLtiku > 0)
            {
                if (InLkoumei > 0)
                {
                    if (InRkoumei > 0)
                    {
                        strSql = strSql + " and ((wsno = " + InLsno + " and lsno = " + InRsno + ") or (wsno = " + InRsno + " and lsno = " + InLsno + "))";
                    }
                    else if (InRtiku > 0)
                    {
                        if (InTaikai == 2 && int.Parse(InRseq2) > 0)
                        {
                            strSql = strSql + " and ((wsno = " + InLsno + " and lose_no = " + InRtiku2 + " and lseq_no = " + InRseq2 + ") or ";
                            strSql = strSql + "     (lsno = " + InLsno + " and win_no = " + InRtiku2 + " and wseq_no=" + InRseq2 + "))";
                        }
                        else
                        {
                            strSql = strSql + " and ((wsno = " + InLsno + " and lose_no = " + InRtiku2 + ") or ";
                            strSql = strSql + "     (lsno = " + InLsno + " and win_no = " + InRtiku2 + "))";
                        }
                    }
                    else
                    {
                        strSql = strSql + " and ((wsno = " + InLsno + " or lsno = " + InLsno + "))";
                    }
                }
                else if (InRtiku == 0)
                {
                    if (InTaikai == 2 && int.Parse(InLseq2) > 0)
                    {
                        strSql = strSql + " and ((win_no = " + InLtiku2 + " and wseq_no = " + InLseq2 + " ) or (lose_no = " + InLtiku2 + " and lseq_no = " + InLseq2 + ")) ";
                    }
                    else
                    {
                        strSql = strSql + " and (win_no = " + InLtiku2 + " or lose_no = " + InLtiku2 + ") ";
                    }
                }
                else
                {
                    if (InTaikai == 2 && int.Parse(InLseq2) > 0)
                    {
                        strSql = strSql + " and ((win_no=" + InLtiku2 + "  and wseq_no=" + InLseq2 + " and lose_no=" + InRtiku2 + " and lseq_no=" + InRseq2 + ") or ";
                        strSql = strSql + "      (win_no=" + InRtiku2 + " and wseq_no=" + InRseq2 + " and lose_no=" + InLtiku2 + " and lseq_no=" + InLseq2 + ")) ";
                    }
                    else
                    {
                        strSql = strSql + " and ((win_no = " + InLtiku2 + " and lose_no = " + InRtiku2 + ") or (win_no = " + InRtiku2 + " and lose_no = " + InLtiku2 + "))";
                    }
                }
            }
            switch (InSeiseki)
            {
                case 1:
                    strSql += " and kaisen in ('Q','S','F') ";
                    break;
                case 2:
                    strSql += " and kaisen in ('S','F') ";
                    break;
                case 3:
                    strSql += " and kaisen = 'F' ";
                    break;
            }
            if (InRdiTokuten2)
            {
                strSql += " and sitten = 0 ";
            }
            if (InRdiTokuten3)
            {
                strSql += " and (tokuten >= 10 or sitten >= 10) ";
            }
            if (InRdiTokuten4)
            {
                strSql += " and tokuten - sitten = " + InTensa;
            }
            if (InRdiTokuten5)
            {
                strSql += " and tokuten - sitten >= " + InTensa;
            }

            strSql += " order by taikai_no, game_no";

            return strSql;
        }
         /// <summary>
         /// Fetches one game's inning detail with both sides' koumei from the tables chosen by the
         /// season string. t is joined to the top side and b to the bottom side. Seasons "4", "5",
         /// "40" and "50" key by nen, and all others by taikai_no.
         /// </summary>
         public string SqlSiai(string season, string taikai_no, string game_no, string tikuwari_no)
        {
            string strSql;
            string table_nm = string.Empty;

            // Only the listed strings pick tables; for example, "40" and "50" read yosen_sa_t with
            // sankakou_dtl_sa_ys.
            switch (season)
            {
                case "1":
                case "2":
                    table_nm = " from siai_t s, sankakou_dtl t, sankakou_dtl b ";
                    break;
                case "3":
                    table_nm = " from siai_m_t s, sankakou_dtl_m t,sankakou_dtl_m b ";
                    break;
                case "4":
                case "5":
                    table_nm = " from siai_sa_t s, sankakou_dtl_sa t,sankakou_dtl_sa b ";
                    break;
                case "6":
                    table_nm = " from siai_k_t s, sankakou_dtl_k t,sankakou_dtl_k b ";
                    break;
                case "40":
                case "50":
                    table_nm = " from yosen_sa_t s, sankakou_dtl_sa_ys t,sankakou_dtl_sa_ys b ";
                    break;
            }

            // The two inning columns join their parts with '|'; for example, top_in and top_t come
            // back as one "top_in|top_t" value.
            strSql = "select t.koumei,s.top_in||'|'||s.top_t, b.koumei, s.bottom_in||'|'||s.bottom_t, s.bikou, s.kaisen_nm ";
            strSql += table_nm;
            strSql += " where s.season = t.season ";
            // For "4" and "5", tikuwari_no filters s.tikuwari_no, while for "40" and "50" the same
            // argument filters s.tiku_no. In both cases the game and top-side rows must share nen.
            if (season == "4" || season == "5")
            {
                strSql = strSql + " and s.tikuwari_no = " + tikuwari_no;
                strSql += " and s.nen = t.nen ";
            }
            else if (season == "40" || season == "50")
            {
                strSql = strSql + " and s.tiku_no = " + tikuwari_no;
                strSql += " and s.nen = t.nen ";
            } 
            else
            {
                strSql += " and s.taikai_no=t.taikai_no ";
            }
            strSql += " and s.top_no = t.tiku_no ";
            strSql += " and s.tseq_no= t.seq_no ";
            strSql += " and s.season = b.season ";
            // The bottom-side join uses the same key as the top: nen for the four year-keyed
            // seasons, taikai_no otherwise.
            if (season == "4" || season == "5" || season == "40" || season == "50")
            {
                strSql += " and s.nen = b.nen ";
            }
            else
            {
                strSql += " and s.taikai_no=b.taikai_no ";
            }
            strSql += " and s.bottom_no = b.tiku_no ";
            strSql += " and s.bseq_no= b.seq_no ";
            strSql = strSql + " and s.season= " + season;
            if (season == "4" || season == "5" || season == "40" || season == "50")
            {
                strSql = strSql + " and s.nen= " + taikai_no;
            }
            else
            {
                strSql = strSql + " and s.taikai_no= " + taikai_no;
            }
            strSql = strSql + " and s.game_no= " + game_no;
            return strSql;
        }
         /// <summary>
         /// Lists every game of the school InLsno from siai_all, filtered by year range, score mode
         /// and round. Unless sts is 1, it also drops season 0 rows with taikai_no below 60.
         /// </summary>
         public string SqlGakkouAllSiai(int sts)
        {
            string strSql = string.Empty;
            int beginNendo, endNendo;
            string spNendo = string.Empty, spSeiseki = string.Empty, spKaisen = string.Empty;
            if (reg.IsMatch(InNendo1) || InNendo1 == string.Empty)
            {
                InNendo1 = "0";
            }
            if (reg.IsMatch(InNendo2) || InNendo2 == string.Empty)
            {
                InNendo2 = "0";
            }
            beginNendo = int.Parse(InNendo1);
            endNendo = int.Parse(InNendo2);
            // These are assignments, so only the last set range flag applies. With no flag set,
            // spNendo stays empty and all years are kept.
            if (InRdiHani2)//1:指定のみ
            {
                spNendo = " and y.nen = " + beginNendo.ToString() + " ";
            }
            if (InRdiHani3)//２：以降
            {
                spNendo = " and y.nen >= " + beginNendo.ToString() + " ";
            }
            if (InRdiHani4)//３：指定範囲
            {
                spNendo = " and y.nen >= " + beginNendo.ToString() + " and y.nen <= " + endNendo.ToString() + " ";
            }
            // The score modes are also assigned, so only one score condition is ever added here,
            // from the last set flag.
            if (InRdiTokuten2)
            {
                spSeiseki = " and y.tokuten > 0 and y.sitten = 0 ";
            }
            if (InRdiTokuten3)
            {
                spSeiseki = " and y.tokuten >= 10 ";
            }
            if (InRdiTokuten4)
            {
                spSeiseki = " and y.tokuten is not null  and y.tokuten - y.sitten = " + InTensa;
            }
            if (InRdiTokuten5)
            {
                spSeiseki = " and y.tokuten - y.sitten >= " + InTensa;
            }
            // A round filter above 0 also requires y.tiku_no to be null.
            if (InSeiseki > 0)
            {
                spKaisen = " and y.tiku_no is null ";
                switch (InSeiseki)
                {
                    case 1:
                        spKaisen += " and y.kaisen in ('Q','S','F') ";
                        break;
                    case 2:
                        spKaisen += " and y.kaisen in ('S','F') ";
                        break;
                    case 3:
                        spKaisen += " and y.kaisen = 'F' ";
                        break;
                }
            }

            // Each column is COALESCEd or aliased, so nulls in tokuten, sitten, lkoumei and bikou
            // come back as empty strings.
            strSql = " SELECT distinct y.nen as nen, y.tuki as tuki, y.season_nm as taikai_nm, y.game_no, y.kaisen_nm as kaisen_nm,  y.wkoumei as wkoumei,  COALESCE(y.tokuten,'')||'-'||COALESCE(y.sitten,'') as score,  coalesce(y.lkoumei,'') as lkoumei,  coalesce(y.bikou,'') as bikou ";
            strSql = strSql + " ,case when y.wsno = " + InLsno + " then y.wsno else null end wsno, ";
            strSql = strSql + " case when y.lsno = " + InLsno + " then y.lsno else null end lsno, ";
            strSql += " y.taikai_no as taikai_no, y.tikuwari_no as tikuwari_no, ";
            // flg is 1 when top_in holds text and 0 when it is null or empty.
            strSql += " coalesce(y.tw_seq_no,'') as tw_seq_no, case when top_in is null or top_in = '' then 0 else 1 end as flg,  coalesce(y.tiku_no,'') as tiku_no, y.kai ,y.season_nm as season_nm, coalesce(y.local_nm ,'')  as local_nm,y.season as season  ";
            strSql += " FROM siai_all y";
            strSql = strSql + " WHERE " + InLsno + " in (y.wsno, y.lsno)";
            strSql += spNendo;
            strSql += spSeiseki;
            strSql += spKaisen;
            if (sts != 1)//ｸﾞﾗﾌ以外は氏名検索を希望しているので「evnt_data」分を条件ににいれない
            {
                strSql += " and ((y.season = 0 and y.taikai_no >= 60) or (y.season > 0))";
            }
            strSql += " order by nen,tuki,tikuwari_no,game_no";
            return strSql;
        }
         /// <summary>
         /// Lists one school's games in one taikai_no from a table named by tiku_no between "yosen"
         /// and "_t". For example, tiku_no "13" reads yosen13_t, with the tiku name for the game's
         /// tikuwari side (t) and for its tiku side (v, which may be null).
         /// </summary>
         public string SqlKoshienMiti(int taikai_no, int sno, string tiku_no)
        {
            string strSql;
            strSql = "SELECT distinct y.taikai_no, t.tiku_nm, k.kaisen_nm, y.wkoumei, y.tokuten||'-'||y.sitten, y.lkoumei, v.tiku_nm, y.bikou ";
            // The LEFT JOIN keeps a game even when its tiku_no has no tiku_v row.
            strSql = strSql + " FROM yosen" + tiku_no + "_t as y left JOIN tiku_v as v ON (y.seq_no = v.seq_no) AND (y.tiku_no = v.tiku_no),kaisen k,tiku_v t ";
            strSql = strSql + " WHERE y.taikai_no=" + taikai_no.ToString() + " ";
            strSql += " and y.kaisen = k.kaisen ";
            strSql += " and y.tikuwari_no = t.tiku_no ";
            strSql += " and y.tw_seq_no = t.seq_no ";
            strSql = strSql + " and " + sno.ToString() + " in (y.wsno, y.lsno) ";
            strSql += " ORDER BY y.game_no ";
            return strSql;
        }
         /// <summary>
         /// Lists kaisen 'F' games with a null tiku_no from the "yosen" + tiku + "_t" table, each
         /// with the tiku name of its tikuwari side. Null wsno and lsno come back as 0.
         /// </summary>
         public string SqlFinal(string tiku, int seq, int sno)
        {
            string strSql;
            strSql = "select t.tiku_nm, s.taikai_no, s.wkoumei, s.tokuten || '-' || s.sitten, s.lkoumei, s.bikou, coalesce(s.wsno,0), coalesce(s.lsno,0), s.kai ";
            strSql = strSql + " from yosen" + tiku + "_t s left outer join tiku_v t ";
            strSql += " on  t.tiku_no = s.tikuwari_no  AND ";
            strSql += "     t.seq_no = s.tw_seq_no ";
            strSql += " where s.kaisen = 'F' ";
            strSql += " and   s.tiku_no is null ";
            // An sno of -1 selects games where the tiku number appears as win_no or lose_no. Any
            // other sno selects games where that school is wsno or lsno.
            if (sno == -1)
            {
                strSql = strSql + " and " + tiku + " in (s.win_no, s.lose_no) ";
            }
            else
            {
                strSql = strSql + " and " + sno.ToString() + " in (s.wsno, s.lsno) ";
            }
            strSql += " order by s.taikai_no, s.tikuwari_no, s.seq_no ";

            return strSql;
        }
         /// <summary>
         /// Reads one lfinal row by four key values. All four strings are concatenated as written,
         /// so each must already be a numeric literal.
         /// </summary>
         public string SqlLocalFinal(string taikai_no, string tiku_no, string seq_no, string game_no)
        {
            string strSql;
            strSql = "select top_nm, top_in, top_t, bottom_nm, bottom_in, bottom_t, bikou ";
            strSql += " from lfinal ";
            strSql = strSql + " where taikai_no = " + taikai_no;
            strSql = strSql + "  and  tiku_no = " + tiku_no;
            strSql = strSql + "  and  seq_no = " + seq_no;
            strSql = strSql + "  and  game_no= " + game_no;

            return strSql;
        }
         /// <summary>
         /// Reads the school_data count for the school where kbn is 'H'. The result can be empty
         /// when no such row exists.
         /// </summary>
         public string SqlHoketsu(int sno)
        {
            string strSql;
            string stno;
            stno = sno.ToString();
            strSql = "select cnt ";
            strSql += " from school_data ";
            strSql += " where sno = ";
            strSql = strSql + stno;
            strSql += " and kbn = 'H'";
            return strSql;
        }
         /// <summary>
         /// Reads the taikai column of hoketsu rows for one school.
         /// </summary>
         public string SqlBikou(int sno)
        {
            string strSql = "select taikai from hoketsu where sno = " + sno.ToString();
            return strSql;
        }
         /// <summary>
         /// Joins the school to its kind and returns name, rireki, entrant and a count.
         /// </summary>
         public string SqlSchoolBaseInfo(int sno)
        {
            string strSql;
            strSql = "select k.kind_nm, s.sname, s.rireki, s.entrant, ";
            // The scalar subquery takes school_data's kbn 'C' count, and COALESCE returns 0 when
            // the school has no such row.
            strSql += "coalesce( (select cnt from school_data where sno = s.sno and kbn = 'C'),0) ";
            strSql += "from kind k ,school s ";
            strSql = strSql + "where k.kind = s.kind and s.sno = " + sno.ToString();
            return strSql;
        }
         /// <summary>
         /// Returns one row per (season, kbn) entry of school_data for the school, leaving out
         /// season 8.
         /// </summary>
         public string SqlSchoolResultInfo(int sno)
        {
            string strSql = "select season, cnt, kbn "
                                 + " from school_data where sno = " + sno.ToString() + " and season != 8 ";
            return strSql;
        }
        #endregion
        #region メソッド
         /// <summary>
         /// Builds the " and (...)" year-range fragment for a season, qualified by the full table
         /// name. Callers rename the qualifier to an alias when needed. Empty or non-numeric years
         /// fall back to per-season defaults, and season values other than those handled give an
         /// empty string.
         /// </summary>
         private string ChgTaikai(int season, string nen01, string nen02)
        {
            string retSql = string.Empty;
            // The start year defaults by season when empty or non-numeric: 1915 for season 2 or
            // less, 1947 for 4 and 5, and 1973 otherwise. The strings are local copies, so the
            // caller's properties keep their values.
            if (reg.IsMatch(nen01) || nen01 == string.Empty)
            {
                if (season <= 2)
                {
                    nen01 = "1915";
                }
                else if (season == 4 || season == 5)
                {
                    nen01 = "1947";
                }
                else 
                {
                    nen01 = "1973";
                }
            }
            // A missing end year copies the start, making a one-year range. For example, season 3
            // with both empty yields "siai_m.nen >= 1973 and siai_m.nen <= 1973".
            if (reg.IsMatch(nen02) || nen02 == string.Empty)
            {
                nen02 = nen01;
            }
            // Seasons 2 or less accept rows of season 1 or 2 in the range. Season 3 uses siai_m, 4
            // and 5 use siai_sa with season in (4,5), and 6 uses siai_k.
            if (season <= 2)
            {
                retSql = " and ((siai.season = 2 and siai.nen >= " + nen01 + " and siai.nen <= " + nen02 + ") or ";
                retSql = retSql + "  (siai.season = 1 and siai.nen >= " + nen01 + " and siai.nen <= " + nen02 + ")) ";
            }
            else if (season == 3)
            {
                retSql = " and (siai_m.season = 3 and siai_m.nen >= " + nen01 + " and siai_m.nen <= " + nen02 + ") ";
            }
            else if (season == 4 || season == 5)
            {
                retSql = " and (siai_sa.season in (4,5) and siai_sa.nen >= " + nen01 + " and siai_sa.nen <= " + nen02 + ") ";
            }
            else if (season == 6)
            {
                retSql = " and (siai_k.season = 6 and siai_k.nen >= " + nen01 + " and siai_k.nen <= " + nen02 + ") ";
            }
            return retSql;

        }

        #endregion

        #region 変数設定メソッド
        /// <summary>
        /// Rebuilds the lookup used by the inning filters, mapping each number text from "0" to
        /// "35" to one character.
        /// </summary>
        private void DefineTokuen()
        {
            // Hashtable.Add throws ArgumentException on a duplicate key, so clearing first lets
            // this method run on every call that uses the inning filter.
            hsTokuten.Clear();
            hsTokuten.Add("0", "0");
            hsTokuten.Add("1", "1");
            hsTokuten.Add("2", "2");
            hsTokuten.Add("3", "3");
            hsTokuten.Add("4", "4");
            hsTokuten.Add("5", "5");
            hsTokuten.Add("6", "6");
            hsTokuten.Add("7", "7");
            hsTokuten.Add("8", "8");
            hsTokuten.Add("9", "9");
            // From here each number maps to a letter in order, so "10" is "A" and "35" is "Z",
            // giving every value one character.
            hsTokuten.Add("10", "A");
            hsTokuten.Add("11", "B");
            hsTokuten.Add("12", "C");
            hsTokuten.Add("13", "D");
            hsTokuten.Add("14", "E");
            hsTokuten.Add("15", "F");
            hsTokuten.Add("16", "G");
            hsTokuten.Add("17", "H");
            hsTokuten.Add("18", "I");
            hsTokuten.Add("19", "J");
            hsTokuten.Add("20", "K");
            hsTokuten.Add("21", "L");
            hsTokuten.Add("22", "M");
            hsTokuten.Add("23", "N");
            hsTokuten.Add("24", "O");
            hsTokuten.Add("25", "P");
            hsTokuten.Add("26", "Q");
            hsTokuten.Add("27", "R");
            hsTokuten.Add("28", "S");
            hsTokuten.Add("29", "T");
            hsTokuten.Add("30", "U");
            hsTokuten.Add("31", "V");
            hsTokuten.Add("32", "W");
            hsTokuten.Add("33", "X");
            hsTokuten.Add("34", "Y");
            hsTokuten.Add("35", "Z");
        }
        #endregion

        #region メンバー変数定義
        /// <summary>
        /// Matches any non-digit character, so IsMatch is true for text such as "12a" or "-5".
        /// Callers pair it with an empty check and replace such text with "0" before int.Parse or
        /// inlining.
        /// </summary>
        System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("[^0-9]");
        /// <summary>
        /// Filled by DefineTokuen and read by the inning filters. A key that is absent returns null
        /// from the indexer, which becomes an empty string in the SQL.
        /// </summary>
        System.Collections.Hashtable hsTokuten = new System.Collections.Hashtable();
        #endregion

    }
}
