/*
 * Tests that drive the match-list form through the FormTest helpers. Each test chooses a
 * tournament, a district and sometimes a school, presses a button, and then reads the grid rows,
 * the record label, a form that pops up or a message box. The callbacks for forms and messages are
 * registered before the action that opens them. Results are read only after that action returns.
 * Double-clicks are raised by reflection, because DataGridView has no public member that fires
 * CellDoubleClick.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ixverio.Tests
{
    /// <summary>試合一覧・イニングスコア・甲子園への道</summary>
    public class MatchListTests : FormTest
    {
        /// <summary>
        /// The win/loss/draw text, such as "4勝3敗1分". In the 地方大会 and 全大会 cases below, the form
        /// leaves this label empty.
        /// </summary>
        private string Record => Ctl<Label>("lblSeiseki").Text;

        /// <summary>
        /// OnCellDoubleClick is protected, so it is found with Instance | NonPublic and invoked on
        /// the shared Grid. Any CellDoubleClick handler then runs for column 0 of the given row, as
        /// it would for a user's double-click.
        /// </summary>
        private void DoubleClickRow(int row)
        {
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        [Fact]
        public void SearchListsTheDistrictsGamesWithItsRecord()
        {
            Choose("選手権", "東京");
            Click("btnKensaku");

            // Each row is the year or tournament number, the round, the winner, the score and the
            // loser, joined with " | ". The 4勝3敗1分 record covers all seven rows, so one of them is
            // a draw.
            Assert.Equal(7, Rows().Length);
            Assert.Equal("100 | 1回戦 | 東京第一 | 5 -  3 | 浦和東 |", Rows()[0]);
            Assert.Equal("4勝3敗1分", Record);
        }

        [Fact]
        public void DoubleClickShowsTheLineScoreOfTheGame()
        {
            Choose("秋季地区大会", "東京");
            Click("btnKensaku");
            string[] labels = null;
            // Find with searchAll true also looks inside nested containers, and [0] takes the
            // first control with that name. The texts are copied while SiaiForm is shown.
            WhenShown<SiaiForm>(f => labels = new[] { "lblTaikai", "lblTName", "lblTInn", "lblBName", "lblBInn", "lblBikou" }
                .Select(n => f.Controls.Find(n, true)[0].Text).ToArray());

            DoubleClickRow(0);

            // The home team's line ends in x because its last half-inning was not played. Both
            // line scores stop after the seventh inning, which matches the 7回コールド remark.
            Assert.Equal(new[] { "2018年秋季関東大会 1回戦", " 浦和東 ", "100 000 0|1", "東京第一", "302 030 x|8", "7回コールド" }, labels);
        }

        [Fact]
        public void RoadToKoshienListsTheSchoolsLocalGamesOfThatSummer()
        {
            Choose("選手権", "東京", "東京第一");
            Click("btnKensaku");
            // Makes the first row current so that btnMiti opens the road for that game and school.
            Grid.CurrentCell = Grid[0, 0];
            string[] rows = null;
            WhenShown<MitiForm>(f =>
            {
                var grid = (DataGridView)f.Controls.Find("Grid3", true)[0];
                // Reads columns 0 to 6 of every row except the last one. An empty remark cell
                // turns into empty text at the end of the joined row, as in the expected 決勝 row.
                rows = Enumerable.Range(0, grid.RowCount - 1)
                    .Select(r => string.Join(" | ", Enumerable.Range(0, 7).Select(c => grid[c, r].Value))).ToArray();
            });

            Click("btnMiti");

            Assert.Equal(new[]
            {
                "100 | 東東京 | 1回戦 | 東京第一 | 10-0 | 城東商 | 城東予選、5回コールド",
                "100 | 東東京 | 決勝 | 東京第一 | 4-3 | 東京第二 | ",
            }, rows);
        }

        /// <summary>
        /// Row 1 has inning data, so the message shows both teams' line scores and the result. Row
        /// 4 has none. The function returned by WhenMessage is read only after the double-click.
        /// </summary>
        [Theory]
        [InlineData(1, "東京第二 000 120 000 3\n東京第一 100 000 21x 4\nサヨナラ勝ち")]
        [InlineData(4, "イニングデータはありません。")]
        public void DoubleClickOnALocalGameShowsItsFinalLineScore(int row, string message)
        {
            Choose("地方大会", "東京");
            Click("btnKensaku");
            var text = WhenMessage();

            DoubleClickRow(row);

            Assert.Equal(message, text());
        }

        /// <summary>シーズンごとのSQLとEditGridの分岐：行数と勝敗</summary>
        [Theory]
        [InlineData("選抜", null, 3, "1勝2敗0分")]
        [InlineData("明治神宮大会", null, 3, "1勝1敗1分")]
        [InlineData("国体", null, 3, "1勝1敗1分")]
        [InlineData("春季地区大会", null, 3, "1勝1敗1分")]
        [InlineData("秋季都道府県大会", null, 3, "2勝2敗0分")]
        [InlineData("春季都道府県大会", null, 2, "1勝2敗1分")]
        [InlineData("地方大会", null, 9, "")]
        [InlineData("全大会", "東京第一", 7, "")]
        public void EachTournamentListsItsGamesAndRecord(string taikai, string koumei, int rows, string record)
        {
            // Row counts and records for each tournament branch. The 地方大会 and 全大会 searches expect
            // an empty record label.
            Choose(taikai, "東京", koumei);
            Click("btnKensaku");

            Assert.Equal(rows, Rows().Length);
            Assert.Equal(record, Record);
        }

        /// <summary>学校を選んだときの勝敗の数え方 (引き分け、rflag、"R" の行)</summary>
        [Theory]
        [InlineData("選手権", "東京第一", "1勝1敗1分")]
        [InlineData("秋季地区大会", "東京第一", "1勝1敗0分")]
        [InlineData("地方大会", "東京第二", "2勝1敗0分")]
        [InlineData("地方大会", "多摩工", "0勝2敗1分")]
        public void SchoolRecordCountsDrawsAndLeavesOutRRows(string taikai, string koumei, string record)
        {
            // Worked case: 多摩工 in 地方大会 has no wins, two losses and one draw, while 東京第二 has no
            // draws.
            Choose(taikai, "東京", koumei);
            Click("btnKensaku");

            Assert.Equal(record, Record);
        }

        [Fact]
        public void LastGameOnlyKeepsTheLastGameOfEachTournament()
        {
            Choose("地方大会", "東京", "東京第一");
            // Ticked before the search, so only each tournament's last game is listed: tournament
            // 100 ends at 決勝 and tournament 101 at 1回戦.
            Ctl<CheckBox>("chkLast").Checked = true;
            Click("btnKensaku");

            Assert.Equal(new[] { "100", "101" }, Column(0));
            Assert.Equal(new[] { "決勝", "1回戦" }, Column(2));
        }

        /// <summary>範囲の欄の値はSQLのパラメータになる (数字でなければ該当なし)</summary>
        [Theory]
        [InlineData("rdiHani2", "99")]
        [InlineData("rdiHani3", "")]
        public void EmptyResultTellsSoAndLeavesTheGridEmpty(string hani, string taikaiNo)
        {
            Choose("選手権", "東京");
            Ctl<RadioButton>(hani).Checked = true;
            Ctl<TextBox>("txtHani1").Text = taikaiNo;
            // Armed before the click so that the message shown during the search is captured.
            var text = WhenMessage();

            Click("btnKensaku");

            Assert.Equal("該当データがありません。", text());
            Assert.Empty(Rows());
        }

        [Fact]
        public void RoundOfAllGamesLeavesOutLocalBlockGames()
        {
            Choose("全大会", "東京", "東京第一");
            // In this test both expected rows are 決勝 games, one from 選抜 and one from 地方大会.
            Ctl<ComboBox>("cmbSeiseki").SelectedIndex = 3;
            Click("btnKensaku");

            Assert.Equal(new[] { "2018 | 第90回選抜 | 決勝 | 大阪商 | 5 -  4 | 東京第一 |", "2018 | 第100回地方大会 | 決勝 | 東京第一 | 4 -  3 | 東京第二 |" }, Rows());
        }

        /// <summary>MakeSqlの範囲と絞り込みの条件 (選手権・東京の7試合から)</summary>
        [Theory]
        [InlineData("rdiHani2;txtHani1=101", "東京第二,西東京学院,西東京学院")]
        [InlineData("rdiHani3;txtHani1=101", "東京第二,西東京学院,西東京学院")]
        [InlineData("rdiHani4;txtHani1=100;txtHani2=100", "東京第一,横浜中央,大阪商,大阪商")]
        [InlineData("cmbSeiseki=3", "西東京学院")]
        [InlineData("cmbKeitai=2", "大阪商")]
        [InlineData("cmbGyakuten=1", "横浜中央,西東京学院")]
        [InlineData("chkGy", "東京第一,大阪商,東京第二,西東京学院")]
        [InlineData("rdiTokuten2", "西東京学院")]
        [InlineData("rdiTokuten3", "横浜中央")]
        [InlineData("rdiTokuten4;numTensa=1", "大阪商,東京第二,西東京学院")]
        [InlineData("rdiTokuten5;numTensa=5", "横浜中央,西東京学院")]
        [InlineData("chkInn;numInn=1;numTokuten=3", "横浜中央")]
        public void ConditionsNarrowTheGames(string settings, string winners)
        {
            Choose("選手権", "東京");
            // Each setting is "name" or "name=value", and settings are separated by ';'. Radio
            // buttons and check boxes are switched on. Combo boxes take the value as
            // SelectedIndex, numeric boxes take it as Value, and any other control takes it as
            // Text. For example, "rdiHani4;txtHani1=100;txtHani2=100" checks rdiHani4 and puts 100
            // into both range boxes.
            foreach (string setting in settings.Split(';'))
            {
                string[] pair = setting.Split('=');
                Control control = Ctl<Control>(pair[0]);
                if (control is RadioButton radio) radio.Checked = true;
                else if (control is CheckBox check) check.Checked = true;
                else if (control is ComboBox combo) combo.SelectedIndex = int.Parse(pair[1]);
                else if (control is NumericUpDown number) number.Value = int.Parse(pair[1]);
                else control.Text = pair[1];
            }

            Click("btnKensaku");

            // Column 2 is the winner, compared in grid order. A school that appears twice in the
            // expected list won two of the remaining games.
            Assert.Equal(winners, string.Join(",", Column(2)));
        }
    }
}
