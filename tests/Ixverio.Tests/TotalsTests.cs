/*
 * Checks the three totals views: by district, by school and head to head. Each is opened with its
 * own button after Choose and read as " | "-joined grid rows. Each record is shown as wins, losses
 * and draws, followed by a rate with three decimals. Draws are left out of the rate, and a record
 * with no games shows 0.000.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ixverio.Tests
{
    /// <summary>地区別通算・学校別通算・星取表</summary>
    public class TotalsTests : FormTest
    {
        /// <summary>
        /// The " |" suffix keeps 東京 from matching the 東京第一 row. Single throws if no row or more
        /// than one row starts that way.
        /// </summary>
        private string Row(string name) => Rows().Single(r => r.StartsWith(name + " |"));

        [Fact]
        public void DistrictTotalsSumSubDistrictsIntoTheirDistrict()
        {
            Choose("選手権");
            Click("btnTikubetu");

            // Sub-districts have their own rows and are also added into 東京.
            Assert.Equal(49, Rows().Length);
            Assert.Equal("東東京 | 2勝  2敗 1分 | 0.500 | 0勝  0敗 0分 | 0.000 | 2勝  2敗 1分 | 0.500 | 0- 0 | 1- 0", Row("東東京"));
            Assert.Equal("西東京 | 2勝  1敗 0分 | 0.667 | 0勝  0敗 0分 | 0.000 | 2勝  1敗 0分 | 0.667 | 1- 0 | 0- 0", Row("西東京"));
            // Worked case: the first 東京 group, 4 wins and 3 losses, gives 4/7 = 0.571. The totals,
            // 5 wins and 5 losses, give 0.500. 東東京 and 西東京, 2-2-1 and 2-1-0, add up to the 4-3-1
            // in the first group.
            Assert.Equal("東京 | 4勝  3敗 1分 | 0.571 | 1勝  2敗 0分 | 0.333 | 5勝  5敗 1分 | 0.500 | 1- 0 | 1- 1", Row("東京"));
        }

        [Fact]
        public void SchoolTotalsListTheDistrictsSchoolsByRecord()
        {
            Choose("選手権", "東京");
            Click("btnGakkoubetu");

            // 西東京学院 at 0.667 comes first. The other two schools are both at 0.500.
            Assert.Equal(new[]
            {
                "西東京学院 | 東京 | 2勝  1敗 0分 | 0.667 | 0勝  1敗 0分 | 0.000 | 2勝  2敗 0分 | 0.500 | 2- 1 | 1- 0 | 0- 0",
                "東京第一 | 東京 | 1勝  1敗 1分 | 0.500 | 1勝  1敗 0分 | 0.500 | 2勝  2敗 1分 | 0.500 | 1- 1 | 0- 0 | 0- 1",
                "東京第二 | 東京 | 1勝  1敗 0分 | 0.500 | 0勝  0敗 0分 | 0.000 | 1勝  1敗 0分 | 0.500 | 1- 0 | 0- 0 | 1- 0",
            }, Rows());
        }

        [Fact]
        public void HeadToHeadShowsTheRecordAgainstEachDistrict()
        {
            Choose("選手権", "東京");
            Click("btnHoshitori");

            // One row for each district played against.
            Assert.Equal(47, Rows().Length);
            Assert.Equal("埼玉 | 1勝 0敗 0分 | 1.000 | 0勝 0敗 0分 | 0.000 | 1勝 0敗 0分 | 1.000", Row("埼玉"));
            Assert.Equal("東京 | 1勝 1敗 0分 | 0.500 | 0勝 0敗 0分 | 0.000 | 1勝 1敗 0分 | 0.500", Row("東京"));
            Assert.Equal("神奈川 | 1勝 1敗 0分 | 0.500 | 1勝 1敗 0分 | 0.500 | 2勝 2敗 0分 | 0.500", Row("神奈川"));
            // 大阪 totals 1 win and 2 losses, so the rate is 1/3 = 0.333 even with a draw.
            Assert.Equal("大阪 | 1勝 1敗 1分 | 0.500 | 0勝 1敗 0分 | 0.000 | 1勝 2敗 1分 | 0.333", Row("大阪"));
        }

        /// <summary>大会ごとの数え方 (引き分け、決勝の勝ち負け、春秋の2列)</summary>
        [Theory]
        [InlineData("明治神宮大会", "東京 | 1勝  1敗 1分 | 0.500 | 0- 1")]
        [InlineData("国体", "東京 | 1勝  1敗 1分 | 0.500 | 0- 1")]
        [InlineData("秋季地区大会", "東京 | 1勝   1敗 1分 | 0.500 | 1勝   1敗 0分 | 0.500 | 2勝   2敗 1分 | 0.500 | 0- 0 | 1- 1")]
        public void DistrictTotalsCountEachTournamentFamily(string taikai, string row)
        {
            Choose(taikai);
            Click("btnTikubetu");

            Assert.Equal(row, Row("東京"));
        }

        [Theory]
        [InlineData("明治神宮大会", "東京第一 | 東京 | 1勝  1敗 0分 | 0.500 | 1 | 0- 1", 2)]
        [InlineData("秋季地区大会", "東京第一 | 東京 | 1勝  1敗 0分 | 0.500 | 0勝  0敗 0分 | 0.000 | 1勝  1敗 0分 | 0.500 | 1- 0 | 0- 0 | 1- 0", 2)]
        [InlineData("地方大会", "東京第一 | 東京 | 2勝  1敗 0分 | 0.667", 5)]
        public void SchoolTotalsCountEachTournamentFamily(string taikai, string first, int rows)
        {
            Choose(taikai, "東京");
            Click("btnGakkoubetu");

            Assert.Equal(rows, Rows().Length);
            // 地方大会 rows stop after one record and its rate.
            Assert.Equal(first, Rows()[0]);
        }

        /// <summary>地区を選ばない春秋の学校別通算は、成績のない学校ばかりで該当なし</summary>
        [Fact]
        public void SpringAndAutumnSchoolTotalsWithoutADistrictTellThereIsNoData()
        {
            Choose("秋季地区大会");
            // Armed before the click so that the message about missing data is captured.
            var text = WhenMessage();
            Click("btnGakkoubetu");

            Assert.Equal("該当データがありません。", text());
            Assert.Empty(Rows());
        }

        /// <summary>勝利数の条件を満たす学校だけが残る。満たす学校がなければ全校を残す</summary>
        [Theory]
        [InlineData(2, new[] { "西東京学院" })]
        [InlineData(9, new[] { "西東京学院", "東京第一", "東京第二" })]
        public void WinThresholdKeepsTheSchoolsMeetingIt(int wins, string[] schools)
        {
            Choose("選手権", "東京");
            Ctl<NumericUpDown>("numWin").Value = wins;
            Click("btnGakkoubetu");

            Assert.Equal(schools, Column(0));
        }

        [Fact]
        public void YearRangeCountsOnlyThoseYears()
        {
            Choose("選手権");
            Ctl<CheckBox>("chkNendo").Checked = true;
            Ctl<TextBox>("txtHani1").Text = "2019";
            Click("btnTikubetu");

            // With 2019 set as the year, 東京 has 3 wins and 1 loss, giving 0.750. The totals, 3
            // wins and 2 losses, give 0.600.
            Assert.Equal("東京 | 3勝  1敗 0分 | 0.750 | 0勝  1敗 0分 | 0.000 | 3勝  2敗 0分 | 0.600 | 1- 0 | 1- 0", Row("東京"));
        }
    }
}
