/*
 * Shows one school's game results for a tournament in a read-only grid. On load it builds seven
 * fixed columns and opens a SQLite connection from Cstr. It then looks up a two-digit season code
 * for the school Sno, and uses that code with TaikaiNo and Sno to fetch result rows and copy them
 * into the grid. Cstr, Sno and TaikaiNo are read in Load, so they must be set before the form is
 * shown.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;   //SQLite用

namespace Ixverio
{
    /// <summary>
    /// 甲子園への道フォームのメインクラス
    /// </summary>
    public partial class MitiForm : Form

    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MitiForm()
        {
            // This creates the grid and button and wires MitiForm_Load and CmbExit_Click, so it
            // must run before anything touches Grid3.
            InitializeComponent();
        }

        // プロパティ
        /// <summary>接続</summary>
        public SQLiteConnection Conn { get; set; }
        /// <summary>接続文字列</summary>
        public string Cstr { get; set; }
        /// <summary>データベース名</summary>
        public string Db { get; set; }
        /// <summary>大会NO</summary>
        public int TaikaiNo { get; set; }
        /// <summary>地区NO</summary>
        public int TikuNo { get; set; }
        /// <summary>校NO</summary>
        public int Sno { get; set; }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MitiForm_Load(object sender, EventArgs e)
        {
            string sql = string.Empty;
            SQLiteDataReader dr = null;
            SQLiteCommand com = new SQLiteCommand();
            string season = string.Empty;
            int cntrow = 0;

            // Columns are created here rather than by data binding, so every column index used
            // below, 0 to 6, depends on this count.
            Grid3.ColumnCount = 7;
            Grid3.Columns[0].HeaderText = "大会";
            Grid3.Columns[1].HeaderText = "地区";
            Grid3.Columns[2].HeaderText = "回戦";
            Grid3.Columns[3].HeaderText = "勝利校";
            Grid3.Columns[4].HeaderText = "スコア";
            Grid3.Columns[5].HeaderText = "敗戦校";
            Grid3.Columns[6].HeaderText = "備考";

            Grid3.Columns[0].Width = 50;
            Grid3.Columns[1].Width = 70;
            Grid3.Columns[2].Width = 90;
            Grid3.Columns[3].Width = 110;
            Grid3.Columns[4].Width = 70;
            Grid3.Columns[5].Width = 110;
            Grid3.Columns[6].Width = 160;

            // Only the first six headers are centered; the seventh keeps its default header
            // alignment.
            for (int i = 0; i < 6; i++)
            {
                Grid3.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            // Sorting is turned off on every visible column, so rows stay in the order the reader
            // returns them.
            int length = Grid3.Columns.GetColumnCount(DataGridViewElementStates.Visible);
            for (int index = 0; index < length; index = index + 1)
            {
                Grid3.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;

            }


            // The single command object gets this open connection and is reused for both queries,
            // which run one after the other.
            Conn = new SQLiteConnection(Cstr);
            Conn.Open();
            com.Connection = Conn;
            // SQL文を生成する
            MakeSql cmSql = new MakeSql();

            // 高校のシーズンを求める
            sql = cmSql.SqlSchoolTiku(Sno);
            com.CommandText = sql;
            using (dr = com.ExecuteReader())
            {
                while (dr.Read() == true)
                {
                    // If several rows come back, each overwrites season, so the last row wins, and
                    // with no rows season stays empty. int.Parse throws if column 0 is not an
                    // integer text, and D2 zero-pads to two digits: 4 becomes "04" while 123 stays
                    // "123".
                    season = string.Format("{0:D2}", int.Parse(dr[0].ToString()));
                }
            }

            // 大会結果を取得する
            sql = cmSql.SqlKoshienMiti(TaikaiNo, Sno, season);
            com.CommandText = sql;
            using (dr = com.ExecuteReader())
            {
                while (dr.Read() == true)
                {
                    // The query's eighth column gets no grid column of its own and is only merged
                    // into the seventh cell's text below.
                    string yosen = dr[7].ToString();
                    //gridに出力処理
                    Grid3.RowCount++;
                    // RowCount grows by one for each reader row, and cntrow holds the index of the
                    // row just added.
                    for (int i = 0; i < 7; i++)
                    {
                        Grid3[i, cntrow].Value = dr[i].ToString();
                        if (i < 6)
                        {
                            // This is repeated for every row but sets the same value each time,
                            // leaving the seventh column's cells with their default alignment.
                            Grid3.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        }
                        // The seventh cell is extended only when it is non-empty, and a database
                        // null reaches it as an empty string through ToString. For example, column
                        // 6 "A" with column 7 "B" gives "A予選、B", and with column 7 empty it gives
                        // "A予選".
                        if (i == 6 && (string)Grid3[i, cntrow].Value != string.Empty)
                        {
                            Grid3[i, cntrow].Value += "予選";
                            if (yosen != string.Empty)
                            {
                                Grid3[i, cntrow].Value += "、";
                            }
                            Grid3[i, cntrow].Value += yosen;
                        }
                    }
                    cntrow += 1;
                }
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
