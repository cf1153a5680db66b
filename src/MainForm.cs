/*
 * A Windows Forms screen that opens the SQLite database given to the constructor and lets the user
 * browse games through tournament, district and school lists, then shows the chosen query in
 * Grid1. Choosing a tournament rebuilds both district lists, and each district change rebuilds its
 * school list; the left-side cascade ends in SetButtons, which enables the buttons that fit the
 * choice. Each button handler runs in the same order: SetConditions copies the screen into a
 * MakeSql, ClearGrid records the pattern, season and title and lays out headers, and ShowGrid
 * binds parameters and lets MakeGrid fill rows. All queries share the one command com and the
 * position-keyed hashtables, and the recorded grid state later gates drill-down and titles the
 * PDF.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;   //SQLite用
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Ixverio
{
    /// <summary>
    /// メインフォームのメインクラス
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="param">データベースファイルのパス (省略時はプログラムと同じ場所の kokoyakyu.db)</param>
        public MainForm(string param)
        {
            InitializeComponent();
            // The path is only stored here; the connection is opened in MainForm_Load, so a
            // missing file is not noticed until the form loads.
            Db = param ?? Path.Combine(Application.StartupPath, "kokoyakyu.db");
        }

        // プロパティ
        /// <summary>接続</summary>
        public SQLiteConnection Conn { get; set; }
        /// <summary>接続文字列</summary>
        public string Cstr { get; set; }
        /// <summary>データベース名</summary>
        public string Db { get; set; }

        /// <summary>大会リストの順に並べたシーズンNO</summary>
        private static readonly int[] seasons = { 1, 2, 0, 5, 4, 3, 6, 99, 50, 40 };
        /// <summary>MakeGrid用のコマンド</summary>
        private SQLiteCommand com = new SQLiteCommand();
        /// <summary>グリッド作成</summary>
        private MakeGrid cmGrid = new MakeGrid();
        /// <summary>地区リストの位置→地区NO</summary>
        private Hashtable hsTiku = new Hashtable();
        /// <summary>地区リストの位置→地区SEQ</summary>
        private Hashtable hsSeq = new Hashtable();
        /// <summary>左の学校リストの位置→校NO</summary>
        private Hashtable hsLsno = new Hashtable();
        /// <summary>右の学校リストの位置→校NO</summary>
        private Hashtable hsRsno = new Hashtable();
        /// <summary>学校別通算の校NO→行</summary>
        private Hashtable hsGakkou = new Hashtable();
        /// <summary>地方大会の支部NO→支部名</summary>
        private Hashtable hsLocalTiku = new Hashtable();
        /// <summary>グリッドに表示中の検索区分とシーズンNO</summary>
        private int kensaku = -1, gridSeason;
        /// <summary>グリッドに表示中の内容 (PDFの見出し)</summary>
        private string gridTitle = string.Empty;

        /// <summary>選択中の大会のシーズンNO</summary>
        private int Season
        {
            // Maps the tournament list position to its season NO through seasons, e.g. position 2
            // gives 0 and position 7 gives 99; it is only valid while a tournament is selected.
            get { return seasons[cmbTaikai.SelectedIndex]; }
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            //データベースに接続
            Cstr = "Data Source=" + Db;
            // The connection stays open for the life of the form, and every query in this class
            // runs through com on it.
            Conn = new SQLiteConnection(Cstr);
            Conn.Open();
            com.Connection = Conn;

            // 地方大会の支部名を取得する
            com.CommandText = new MakeSql().SqlLocalTiku();
            // Each row gives a branch NO in column 0 and its name in column 1; a repeated NO keeps
            // the last name read.
            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read() == true)
                {
                    hsLocalTiku[dr[0].ToString()] = dr[1].ToString();
                }
            }

            // cmbTaikai is set last: its change handler builds the district lists, whose own
            // change events build the school lists and finally call SetButtons, so the other
            // combos already hold a valid index by then.
            cmbSeiseki.SelectedIndex = 0;
            cmbKeitai.SelectedIndex = 0;
            cmbGyakuten.SelectedIndex = 0;
            cmbTaikai.SelectedIndex = 0;
        }

        /// <summary>
        /// 大会の選択イベント：左右の地区リストを作成する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTaikai_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SqlTiku receives the list position, not the season NO, and the same SQL feeds both
            // sides, so hsTiku and hsSeq hold one shared position mapping for the left and right
            // lists.
            string sql = new MakeSql().SqlTiku(cmbTaikai.SelectedIndex);
            SetList(cmbLtiku, sql, hsTiku, hsSeq);
            SetList(cmbRtiku, sql, hsTiku, hsSeq);
        }

        /// <summary>
        /// 左の地区の選択イベント：左の学校リストを作成する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbLtiku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each side keeps its own school hashtable, because the left and right lists can hold
            // different districts.
            SetSchool(cmbLtiku, cmbLkoumei, hsLsno);
        }

        /// <summary>
        /// 右の地区の選択イベント：右の学校リストを作成する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbRtiku_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSchool(cmbRtiku, cmbRkoumei, hsRsno);
        }

        /// <summary>
        /// 左の学校の選択イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbLkoumei_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Button states are recalculated here, at the end of the left-side cascade started by
            // a tournament or left-district change.
            SetButtons();
        }

        /// <summary>
        /// 地区が選ばれていれば、その地区の学校リストを作成する
        /// </summary>
        private void SetSchool(ComboBox tiku, ComboBox koumei, Hashtable hsSno)
        {
            string sql = null;
            // Position 0 is 全て, so no district is chosen and sql stays null; SetList then leaves
            // only 全て in the school list and empties hsSno.
            if (tiku.SelectedIndex > 0)
            {
                MakeSql cmSql = new MakeSql();
                cmSql.InTblSchool = "school";
                // The district NO comes from hsTiku under the district's list position as a
                // string, e.g. the third district listed is looked up under "3".
                sql = cmSql.SqlSchool(cmbTaikai.SelectedIndex, int.Parse((string)hsTiku[tiku.SelectedIndex.ToString()]));
            }
            SetList(koumei, sql, hsSno, null);
        }

        /// <summary>
        /// 先頭に「全て」、続けてSQLの1列目をリストにセットする。
        /// 2列目と3列目はリストの位置をキーにハッシュテーブルへ入れる
        /// </summary>
        private void SetList(ComboBox cmb, string sql, Hashtable hs2, Hashtable hs3)
        {
            cmb.Items.Clear();
            hs2.Clear();
            cmb.Items.Add("全て");
            if (sql != null)
            {
                com.CommandText = sql;
                using (SQLiteDataReader dr = com.ExecuteReader())
                {
                    while (dr.Read() == true)
                    {
                        // Items.Count is read before the Add below, and 全て already takes position
                        // 0, so the first row is stored under "1", the position its text will
                        // take.
                        hs2[cmb.Items.Count.ToString()] = dr[1].ToString();
                        if (hs3 != null)
                        {
                            hs3[cmb.Items.Count.ToString()] = dr[2].ToString();
                        }
                        cmb.Items.Add(dr[0].ToString());
                    }
                }
            }
            // Setting index 0 after the clear raises SelectedIndexChanged, which drives the next
            // list in the cascade.
            cmb.SelectedIndex = 0;
        }

        /// <summary>
        /// 大会と地区・学校の選択に合わせてボタンを使えるようにする
        /// </summary>
        private void SetButtons()
        {
            int season = Season;
            bool tiku = cmbLtiku.SelectedIndex > 0;
            bool koumei = cmbLkoumei.SelectedIndex > 0;
            // Search is off only for season 0 with no district, or season 99 with no school; e.g.
            // season 99 with a district but no school gives false.
            btnKensaku.Enabled = (season != 0 || tiku) && (season != 99 || koumei);
            btnTikubetu.Enabled = season >= 1 && season <= 6;
            // School totals need season 1 to 6, or season 0 with a district chosen.
            btnGakkoubetu.Enabled = (season >= 1 && season <= 6) || (season == 0 && tiku);
            btnHoshitori.Enabled = tiku && (season == 1 || season == 2 || season == 3 || season == 6);
            // Enabled for every season NO up to 6, which leaves out 40, 50 and 99.
            btnDaihyo.Enabled = season <= 6;
            btnBokou.Enabled = season == 0 && tiku;
            btnInfo.Enabled = tiku;
            btnMiti.Enabled = season == 2 && koumei;
        }

        /// <summary>
        /// 画面の検索条件をMakeSqlにセットする
        /// </summary>
        private MakeSql SetConditions()
        {
            MakeSql cmSql = new MakeSql();
            cmSql.InTaikai = Season;
            cmSql.InLtiku = cmbLtiku.SelectedIndex;
            cmSql.InRtiku = cmbRtiku.SelectedIndex;
            // Position 0 (全て) has no entry in the hashtables, so every lookup of this kind falls
            // back to "0".
            cmSql.InLtiku2 = (string)hsTiku[cmSql.InLtiku.ToString()] ?? "0";
            cmSql.InRtiku2 = (string)hsTiku[cmSql.InRtiku.ToString()] ?? "0";
            cmSql.InLseq2 = (string)hsSeq[cmSql.InLtiku.ToString()] ?? "0";
            cmSql.InRseq2 = (string)hsSeq[cmSql.InRtiku.ToString()] ?? "0";
            cmSql.InLkoumei = cmbLkoumei.SelectedIndex;
            cmSql.InRkoumei = cmbRkoumei.SelectedIndex;
            cmSql.InLsno = (string)hsLsno[cmSql.InLkoumei.ToString()] ?? "0";
            cmSql.InRsno = (string)hsRsno[cmSql.InRkoumei.ToString()] ?? "0";
            // 範囲の2つの欄は、大会回数または年度として読まれる
            cmSql.InTaikaiNo1 = txtHani1.Text;
            cmSql.InTaikaiNo2 = txtHani2.Text;
            cmSql.InNendo1 = txtHani1.Text;
            cmSql.InNendo2 = txtHani2.Text;
            cmSql.InRdiHani2 = rdiHani2.Checked;
            cmSql.InRdiHani3 = rdiHani3.Checked;
            cmSql.InRdiHani4 = rdiHani4.Checked;
            cmSql.InChkNendo = chkNendo.Checked;
            cmSql.InSeiseki = cmbSeiseki.SelectedIndex;
            cmSql.InKeitai = cmbKeitai.SelectedIndex;
            cmSql.InGyakuten = cmbGyakuten.SelectedIndex;
            cmSql.InChkGy = chkGy.Checked;
            cmSql.InRdiTokuten2 = rdiTokuten2.Checked;
            cmSql.InRdiTokuten3 = rdiTokuten3.Checked;
            cmSql.InRdiTokuten4 = rdiTokuten4.Checked;
            cmSql.InRdiTokuten5 = rdiTokuten5.Checked;
            cmSql.InTensa = (int)numTensa.Value;
            cmSql.InChkInn = chkInn.Checked;
            // The numeric boxes are passed as their decimal text, while InTensa alone is converted
            // to int.
            cmSql.InInn = numInn.Value.ToString();
            cmSql.InTokuten = numTokuten.Value.ToString();
            cmSql.InWin = numWin.Value.ToString();
            cmSql.InVic = numVic.Value.ToString();
            cmSql.InEnt = numEnt.Value.ToString();
            cmSql.InKoumei = txtKoumei.Text;
            // The district NO is padded to two digits, e.g. "3" gives yosen03; with no district it
            // becomes yosen00.
            cmSql.InTblYosen = "yosen" + cmSql.InLtiku2.PadLeft(2, '0');
            cmSql.InTblSchool = "school";
            return cmSql;
        }

        /// <summary>
        /// グリッドの列と行を消してから見出しを作る
        /// </summary>
        private void ClearGrid(int ptn, object sender)
        {
            // kensaku and gridSeason are captured at search time, so later double clicks and PDF
            // output follow the grid shown, even if the tournament list has changed since.
            kensaku = ptn;
            gridSeason = Season;
            // The title joins the tournament text and the clicked button's text, e.g. "選手権 代表校",
            // and becomes the PDF page header.
            gridTitle = cmbTaikai.Text + " " + ((Control)sender).Text;
            // Dropping all columns also removes the rows, so no old result survives a new layout.
            Grid1.ColumnCount = 0;
            cmGrid.SetHeader(ptn, Grid1, gridSeason);
        }

        /// <summary>
        /// SQLの結果をグリッドに出力する
        /// </summary>
        private void ShowGrid(MakeSql cmSql, string sql, int col, Hashtable hsSno)
        {
            // 入力値はSQLに埋め込まず、パラメータとして渡す
            com.Parameters.Clear();
            // The parameters are cleared first so values from the previous search are not left on
            // the shared command.
            foreach (DictionaryEntry param in cmSql.Param)
            {
                com.Parameters.AddWithValue((string)param.Key, param.Value);
            }
            // MakeGrid runs the SQL on com and fills Grid1, using the hashtables to map list
            // positions and the left-side choices to shape the rows.
            cmGrid.EditGrid(gridSeason, com, sql, Grid1, kensaku, hsSno, col, hsTiku, hsSeq,
                cmSql.InLkoumei, cmSql.InLtiku, cmSql.InWin, cmSql.InVic, cmSql.InEnt,
                lblSeiseki, hsLocalTiku, chkLast.Checked, string.Empty);
            // 並べ替えで右端の列へ動いた表示を先頭の列に戻す
            Grid1.CurrentCell = Grid1[0, 0];
        }

        /// <summary>
        /// 検索ボタンのクリックイベント：試合一覧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKensaku_Click(object sender, EventArgs e)
        {
            MakeSql cmSql = SetConditions();
            string sql;
            int col = 15;

            // Pattern 0 means a left district is chosen, 1 means all districts; both count as game
            // lists, which the double-click and 甲子園への道 handlers require.
            ClearGrid(cmSql.InLtiku > 0 ? 0 : 1, sender);
            // gridSeason was just set by ClearGrid, so the SQL matches the season whose headers
            // were laid out.
            switch (gridSeason)
            {
                case 4:
                case 5:
                    sql = cmSql.SqlTikuTaikai_sa();
                    break;
                case 40:
                case 50:
                    sql = cmSql.SqlTikuTaikai_sa_ys();
                    break;
                case 0:
                    sql = cmSql.SqlTikuTaikai_yosen();
                    break;
                case 99:
                    sql = cmSql.SqlGakkouAllSiai(0);
                    // Season 99 lists a school's games, and col becomes 17 instead of 15 for that
                    // layout.
                    col = 17;
                    break;
                default:
                    sql = cmSql.SqlTikuTaikai();
                    break;
            }
            ShowGrid(cmSql, sql, col, hsLsno);
        }

        /// <summary>
        /// 試合一覧のダブルクリックイベント：その試合のイニングスコアを表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            // Only game lists (kensaku 0 or 1) outside season 99 respond; header clicks (row -1)
            // and the empty last row are ignored.
            if (kensaku > 1 || gridSeason == 99 || row < 0 || row >= Grid1.RowCount - 1)
            {
                return;
            }
            // Column 0 of a game list holds the tournament NO, used both for the message query and
            // for SiaiForm.
            string taikaiNo = Grid1[0, row].Value.ToString().Trim();

            if (gridSeason == 0)
            {
                // 地方大会は決勝のイニングスコアをメッセージで表示する
                string msg = "イニングデータはありません。";
                // Columns 7, 8 and 9 of the clicked row are passed with the tournament NO to find
                // its final.
                com.CommandText = new MakeSql().SqlLocalFinal(taikaiNo, Grid1[7, row].Value.ToString(),
                    Grid1[8, row].Value.ToString(), Grid1[9, row].Value.ToString());
                using (SQLiteDataReader dr = com.ExecuteReader())
                {
                    while (dr.Read() == true)
                    {
                        // The message is built from the seven columns of a row, and if several
                        // rows come back the last one is shown.
                        msg = dr[0] + " " + dr[1] + " " + dr[2] + "\n"
                            + dr[3] + " " + dr[4] + " " + dr[5] + "\n" + dr[6];
                    }
                }
                MessageBox.Show(msg, "試合結果");
                return;
            }

            // SiaiForm gets the connection string and path instead of this connection, and reads
            // season, game NO and 地区割 NO from columns 6 to 8.
            using (SiaiForm frm = new SiaiForm())
            {
                frm.Cstr = Cstr;
                frm.Db = Db;
                frm.Season = Grid1[6, row].Value.ToString();
                frm.TaikaiNo = taikaiNo;
                frm.GameNo = Grid1[7, row].Value.ToString();
                frm.TikuwariNo = Grid1[8, row].Value.ToString();
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 甲子園への道ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMiti_Click(object sender, EventArgs e)
        {
            // A current cell in a game list is required, and the empty last row is skipped.
            if (kensaku > 1 || Grid1.CurrentCell == null || Grid1.CurrentCell.RowIndex >= Grid1.RowCount - 1)
            {
                return;
            }
            using (MitiForm frm = new MitiForm())
            {
                frm.Cstr = Cstr;
                frm.Db = Db;
                frm.TaikaiNo = int.Parse(Grid1[0, Grid1.CurrentCell.RowIndex].Value.ToString());
                // SetButtons enables this button only with a left school chosen, so hsLsno has an
                // entry for that position.
                frm.Sno = int.Parse((string)hsLsno[cmbLkoumei.SelectedIndex.ToString()]);
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 地区別通算ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTikubetu_Click(object sender, EventArgs e)
        {
            MakeSql cmSql = SetConditions();
            ClearGrid(2, sender);
            // The layout is prepared on com after ClearGrid has laid out headers and before
            // ShowGrid fills the rows.
            cmGrid.SetTikubetuGrid(com, Grid1, gridSeason);
            ShowGrid(cmSql, cmSql.SqlTikubetuTusan(), 0, hsLsno);
        }

        /// <summary>
        /// 学校別通算ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGakkoubetu_Click(object sender, EventArgs e)
        {
            MakeSql cmSql = SetConditions();
            ClearGrid(3, sender);
            // hsGakkou goes to SetGakkoubetuGrid and the same table then goes to ShowGrid in place
            // of hsLsno.
            cmGrid.SetGakkoubetuGrid(com, Grid1, cmSql.InLtiku, cmSql.InLtiku2, hsGakkou, gridSeason, cmSql.InTblSchool);
            ShowGrid(cmSql, cmSql.SqlGakkoubetuTusan(), 0, hsGakkou);
        }

        /// <summary>
        /// 星取表ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHoshitori_Click(object sender, EventArgs e)
        {
            MakeSql cmSql = SetConditions();
            ClearGrid(4, sender);
            cmGrid.SetHoshitoriGrid(com, Grid1);
            ShowGrid(cmSql, cmSql.SqlHoshitori(), 0, hsLsno);
        }

        /// <summary>
        /// 代表校ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDaihyo_Click(object sender, EventArgs e)
        {
            MakeSql cmSql = SetConditions();
            ClearGrid(5, sender);
            ShowGrid(cmSql, cmSql.SqlDaihyoko(), 3, hsLsno);
        }

        /// <summary>
        /// あと一歩ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAtoippo_Click(object sender, EventArgs e)
        {
            MakeSql cmSql = SetConditions();
            ClearGrid(6, sender);
            ShowGrid(cmSql, cmSql.SqlAtoippo(), 6, hsLsno);
        }

        /// <summary>
        /// 母校検索ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBokou_Click(object sender, EventArgs e)
        {
            MakeSql cmSql = SetConditions();
            ClearGrid(7, sender);
            ShowGrid(cmSql, cmSql.SqlBokou(0), 7, hsLsno);
        }

        /// <summary>
        /// 学校情報ボタンのクリックイベント：選んだ学校 (学校を選ばなければ地区) の情報を表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            MakeSql cmSql = SetConditions();
            // InLsno is "0" when no school is chosen, so the school-specific queries are skipped.
            int sno = int.Parse(cmSql.InLsno);
            string text = string.Empty;

            if (sno > 0)
            {
                text += ReadRows(cmSql.SqlSchoolBaseInfo(sno));
                text += ReadRows(cmSql.SqlSchoolResultInfo(sno));
                text += ReadRows(cmSql.SqlHoketsu(sno));
                text += ReadRows(cmSql.SqlBikou(sno));
            }
            else
            {
                // With no school, -1 goes to SqlFinal so that it covers the district as a whole.
                sno = -1;
            }
            // The district NO is padded to two digits, e.g. "3" becomes "03", and its SEQ is
            // parsed from text; both fall back to 0 when no district is chosen.
            text += ReadRows(cmSql.SqlFinal(cmSql.InLtiku2.PadLeft(2, '0'), int.Parse(cmSql.InLseq2), sno));
            txtInfo.Text = text;
        }

        /// <summary>
        /// SQLの結果を1行ずつ、列を空白で区切ったテキストにする
        /// </summary>
        private string ReadRows(string sql)
        {
            string text = string.Empty;
            com.CommandText = sql;
            using (SQLiteDataReader dr = com.ExecuteReader())
            {
                while (dr.Read() == true)
                {
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        // A null column becomes an empty string, so "4-3", null, "101" turns into
                        // "4-3  101" with two spaces.
                        text += (i > 0 ? " " : string.Empty) + dr[i].ToString();
                    }
                    text += Environment.NewLine;
                }
            }
            return text;
        }

        /// <summary>
        /// PDF出力ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            // WritePdf runs only after the save dialog is confirmed, so cancelling writes nothing.
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                WritePdf(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// グリッドの表示列の見出しと行をPDFに書き出す
        /// </summary>
        /// <param name="path">PDFファイルのパス</param>
        internal void WritePdf(string path)
        {
            // The font comes from the PdfFont app setting when present, otherwise from the fixed
            // path.
            string fontPath = ConfigurationManager.AppSettings["PdfFont"] ?? "/usr/share/fonts/opentype/ipafont-gothic/ipag.ttf";
            // IDENTITY_H with an embedded font lets Japanese text render in the PDF; every cell
            // uses size 8.
            Font fnt = new Font(BaseFont.CreateFont(fontPath, BaseFont.IDENTITY_H, BaseFont.EMBEDDED), 8);
            Document doc = new Document(PageSize.A4);

            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(doc, fs);
                pdfEvents events = new pdfEvents();
                events.headerTitle = gridTitle;
                events.footerTitle = Text;
                events.fnt = fnt;
                // The page event is attached before doc.Open so it takes effect from the first
                // page.
                writer.PageEvent = events;
                doc.Open();

                List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn column in Grid1.Columns)
                {
                    // Hidden columns are left out of both the header and the rows.
                    if (column.Visible)
                    {
                        columns.Add(column);
                    }
                }
                PdfPTable table = new PdfPTable(columns.Count);
                table.WidthPercentage = 100;
                // Widths are relative to the grid's pixel widths, e.g. columns of 50 and 100 get
                // one third and two thirds of the page.
                table.SetWidths(columns.ConvertAll(column => (float)column.Width).ToArray());
                // The first row, the column headers, is repeated at the top of each page.
                table.HeaderRows = 1;
                foreach (DataGridViewColumn column in columns)
                {
                    table.AddCell(new Phrase(column.HeaderText, fnt));
                }
                // The loop stops before the empty last row of the grid.
                for (int i = 0; i < Grid1.RowCount - 1; i++)
                {
                    foreach (DataGridViewColumn column in columns)
                    {
                        // Convert.ToString turns a null cell into an empty string instead of
                        // throwing.
                        table.AddCell(new Phrase(Convert.ToString(Grid1[column.Index, i].Value), fnt));
                    }
                }
                doc.Add(table);
                // Closing the document writes the remaining content while the file stream is still
                // open.
                doc.Close();
            }
        }

        /// <summary>
        /// 閉じるボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmbExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
