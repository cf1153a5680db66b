/*
 * Shows one game's result. On load it opens a SQLite connection from Cstr and fetches the game
 * chosen by Season, TaikaiNo, GameNo and TikuwariNo. It fills the team-name, score, note and
 * tournament labels, pads the shorter team name with spaces, and puts a heading built from Season,
 * TaikaiNo and TikuwariNo in front of the tournament label. Cstr and the four keys are read in
 * Load, so they must be set before the form is shown. When no row is found, the labels are cleared
 * and a no-data message is shown.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;   //SQLite用
namespace Ixverio
{
    /// <summary>
    /// 試合結果フォームのメインクラス
    /// </summary>
    public partial class SiaiForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SiaiForm()
        {
            // This creates the labels and button and wires SiaiForm_Load and CmbExit_Click, so it
            // must run before any label is written.
            InitializeComponent();
        }

        // プロパティ
        /// <summary>接続</summary>
        public SQLiteConnection Conn { get; set; }
        /// <summary>接続文字列</summary>
        public string Cstr { get; set; }
        /// <summary>データベース名</summary>
        public string Db { get; set; }
        /// <summary>シーズンNO</summary>
        public string Season { get; set; }
        /// <summary>大会NO</summary>
        public string TaikaiNo { get; set; }
        /// <summary>試合NO</summary>
        public string GameNo { get; set; }
        /// <summary>地区割NO</summary>
        public string TikuwariNo { get; set; }



        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SiaiForm_Load(object sender, EventArgs e)
        {
            // cnt1 acts as a flag: it stays 0 unless the query returns at least one row, and below
            // it decides between building a heading and clearing the labels.
            SQLiteCommand com = new SQLiteCommand();
            string sql = string.Empty;
            SQLiteDataReader dr1 = null;
            int cnt1 = 0;

            //データベースに接続
            Conn = new SQLiteConnection(Cstr);
            Conn.Open();
            // The command gets the open connection before its text is set, and only this one query
            // runs on it.
            com.Connection = Conn;
            // SQL文を生成する
            MakeSql cmSql = new MakeSql();

            // 高校の試合データを取得する
            sql = cmSql.SqlSiai(Season, TaikaiNo, GameNo, TikuwariNo);
            com.CommandText = sql;
            using (dr1 = com.ExecuteReader())
            {
                // Each row overwrites every label, so if the query returns several rows only the
                // last is shown.
                while (dr1.Read() == true)
                {
                    // データがあったら
                    cnt1 = 1;
                    lblTName.Text = dr1[0].ToString();              // 表校名
                    lblTInn.Text = dr1[1].ToString();               // 表校スコア
                    lblBName.Text = dr1[2].ToString();              // 裏校名
                    lblBInn.Text = dr1[3].ToString();               // 裏校スコア
                    // Only half-width spaces are removed from the note; full-width spaces stay.
                    lblBikou.Text = dr1[4].ToString().Replace(" ", "");              // 備考
                    lblTaikai.Text = dr1[5].ToString();             // 大会名

                    // Lengths are UTF-16 character counts, so a full-width and a half-width
                    // character count the same.
                    int ctname = lblTName.Text.Length;
                    int cbname = lblBName.Text.Length;

                    // 長さが違う場合は短い方に半角スペースを入れる
                    if (ctname > cbname)
                    {
                        // Each pass adds one space on both sides, so a length difference d adds 2d
                        // characters. Names of 5 and 2 characters give d = 3, and the shorter name
                        // becomes 3 spaces, the name, then 3 spaces, 8 characters in all. Equal
                        // lengths skip both loops.
                        for (int i = ctname - cbname; i > 0; i--)
                        {
                            lblBName.Text = " " + lblBName.Text + " ";
                        }
                    }
                    else if (cbname > ctname)
                    {
                        for (int i = cbname - ctname; i > 0; i--)
                        {
                            lblTName.Text = " " + lblTName.Text + " ";
                        }
                    }
                }
            }

            // データがあったら
            if (cnt1 == 1)
            {

                // 秋季・春季の地区大会・都道府県大会の場合は
                if (Season == "4" || Season == "5" || Season == "40" || Season == "50")
                {
                    // Season is compared as an exact string, so only "4", "5", "40" and "50" reach
                    // here. Any other value, including a zero-padded "04", takes the numbered
                    // heading in the else branch.
                    string ku = TaikaiNo.ToString() + "年";               // XX年
                    // "4" and "40" add 秋季, while "5" and "50" add 春季.
                    if (Season == "4"  || Season == "40")
                    {
                        ku += "秋季";                   // 秋季
                    }
                    else
                    {
                        ku += "春季";                   // 春季
                    }
                    // "4" and "5" pick from the table with codes 1 to 10 plus 81 and 82, and "40"
                    // and "50" use the 1 to 47 table below. These are separate ifs, but TikuwariNo
                    // can equal at most one literal, so at most one name is added. A code with no
                    // entry adds nothing, and the heading then runs straight from the season word
                    // to 大会.
                    if (Season == "4" || Season == "5")
                    {
                        // 地区
                        if (TikuwariNo == "1") { ku += "北海道"; }
                        if (TikuwariNo == "2") { ku += "東北"; }
                        if (TikuwariNo == "3") { ku += "関東"; }
                        if (TikuwariNo == "4") { ku += "東京"; }
                        if (TikuwariNo == "5") { ku += "北信越"; }
                        if (TikuwariNo == "6") { ku += "東海"; }
                        if (TikuwariNo == "7") { ku += "近畿"; }
                        if (TikuwariNo == "8") { ku += "中国"; }
                        if (TikuwariNo == "9") { ku += "四国"; }
                        if (TikuwariNo == "10") { ku += "九州"; }
                        if (TikuwariNo == "81") { ku += "山陽"; }
                        if (TikuwariNo == "82") { ku += "山陰"; }
                    }
                    if (Season == "40" || Season == "50")
                    {
                        // 都道府県
                        if (TikuwariNo == "1") { ku += "北海道"; }
                        if (TikuwariNo == "2") { ku += "青森"; }
                        if (TikuwariNo == "3") { ku += "岩手"; }
                        if (TikuwariNo == "4") { ku += "秋田"; }
                        if (TikuwariNo == "5") { ku += "山形"; }
                        if (TikuwariNo == "6") { ku += "宮城"; }
                        if (TikuwariNo == "7") { ku += "福島"; }
                        if (TikuwariNo == "8") { ku += "茨城"; }
                        if (TikuwariNo == "9") { ku += "栃木"; }
                        if (TikuwariNo == "10") { ku += "群馬"; }
                        if (TikuwariNo == "11") { ku += "埼玉"; }
                        if (TikuwariNo == "12") { ku += "千葉"; }
                        if (TikuwariNo == "13") { ku += "東京"; }
                        if (TikuwariNo == "14") { ku += "神奈川"; }
                        if (TikuwariNo == "15") { ku += "新潟"; }
                        if (TikuwariNo == "16") { ku += "長野"; }
                        if (TikuwariNo == "17") { ku += "山梨"; }
                        if (TikuwariNo == "18") { ku += "静岡"; }
                        if (TikuwariNo == "19") { ku += "愛知"; }
                        if (TikuwariNo == "20") { ku += "岐阜"; }
                        if (TikuwariNo == "21") { ku += "三重"; }
                        if (TikuwariNo == "22") { ku += "富山"; }
                        if (TikuwariNo == "23") { ku += "石川"; }
                        if (TikuwariNo == "24") { ku += "福井"; }
                        if (TikuwariNo == "25") { ku += "滋賀"; }
                        if (TikuwariNo == "26") { ku += "京都"; }
                        if (TikuwariNo == "27") { ku += "大阪"; }
                        if (TikuwariNo == "28") { ku += "兵庫"; }
                        if (TikuwariNo == "29") { ku += "奈良"; }
                        if (TikuwariNo == "30") { ku += "和歌山"; }
                        if (TikuwariNo == "31") { ku += "岡山"; }
                        if (TikuwariNo == "32") { ku += "広島"; }
                        if (TikuwariNo == "33") { ku += "鳥取"; }
                        if (TikuwariNo == "34") { ku += "島根"; }
                        if (TikuwariNo == "35") { ku += "山口"; }
                        if (TikuwariNo == "36") { ku += "香川"; }
                        if (TikuwariNo == "37") { ku += "徳島"; }
                        if (TikuwariNo == "38") { ku += "愛媛"; }
                        if (TikuwariNo == "39") { ku += "高知"; }
                        if (TikuwariNo == "40") { ku += "福岡"; }
                        if (TikuwariNo == "41") { ku += "佐賀"; }
                        if (TikuwariNo == "42") { ku += "長崎"; }
                        if (TikuwariNo == "43") { ku += "熊本"; }
                        if (TikuwariNo == "44") { ku += "大分"; }
                        if (TikuwariNo == "45") { ku += "宮崎"; }
                        if (TikuwariNo == "46") { ku += "鹿児島"; }
                        if (TikuwariNo == "47") { ku += "沖縄"; }
                    }
                    // For example, Season "5", TikuwariNo "81" and TaikaiNo "N" give "N年春季山陽大会 ",
                    // followed by the tournament name read from the query's sixth column.
                    ku += "大会 ";                           // 大会
                    lblTaikai.Text = ku + lblTaikai.Text;
                }
                else
                {
                    lblTaikai.Text = "第" + TaikaiNo.ToString() + "回大会　" + lblTaikai.Text;
                }
            }
            else
            {
                // This runs only when the query returned no rows. The designer's placeholder texts
                // are cleared so none of them show, and the note label carries the no-data message
                // instead.
                lblTaikai.Text = string.Empty;
                lblTName.Text = string.Empty;
                lblTInn.Text = string.Empty;
                lblBName.Text = string.Empty;
                lblBInn.Text = string.Empty;
                lblBikou.Text = "イニングデータはありません。";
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
