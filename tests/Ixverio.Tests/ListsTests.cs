/*
 * Tests for the 代表校, あと一歩, 母校検索 and 学校情報 buttons against the sample database, comparing grid rows
 * through Rows() and the info box through its lines. Where no row matches, the tests expect a
 * message box, caught with WhenMessage before the click.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Ixverio.Tests
{
    /// <summary>代表校・あと一歩・母校検索・学校情報</summary>
    public class ListsTests : FormTest
    {
        [Fact]
        public void RepresentativesOfTheDistrictOverTheYears()
        {
            Choose("選手権", "東京");
            Click("btnDaihyo");

            // Choosing 東京 lists both 東東京 and 西東京 representatives, ordered by edition.
            Assert.Equal(new[] { "100 | 東東京 | 東京第一", "100 | 西東京 | 西東京学院", "101 | 東東京 | 東京第二", "101 | 西東京 | 西東京学院" }, Rows());
        }

        /// <summary>地区を選ばなければ範囲の欄の大会 (春季・秋季は年度) の代表校、地区割や学校を選べばそれだけ</summary>
        [Theory]
        [InlineData("選手権", "全て", null, "101", new[] { "101 | 東東京 | 東京第二", "101 | 西東京 | 西東京学院", "101 | 神奈川 | 湘南学園", "101 | 大阪 | 浪速学園" })]
        [InlineData("秋季地区大会", "全て", null, "2018", new[] { "2018 | 埼玉 | 浦和東", "2018 | 東京 | 東京第一", "2018 | 神奈川 | 横浜中央" })]
        [InlineData("選手権", "西東京", null, "", new[] { "100 | 西東京 | 西東京学院", "101 | 西東京 | 西東京学院" })]
        [InlineData("地方大会", "東京", "多摩工", "", new[] { "100 | 西東京 | 多摩工", "101 | 西東京 | 多摩工" })]
        [InlineData("選抜", "全て", null, "", new string[0])]
        [InlineData("秋季地区大会", "全て", null, "", new string[0])]
        [InlineData("地方大会", "東京", null, "100回", new string[0])]
        public void RepresentativesFollowTheEditionOrTheChoice(string taikai, string tiku, string koumei, string hani, string[] rows)
        {
            Choose(taikai, tiku, koumei);
            // The range is typed after Choose so the list cascade cannot reset it before the
            // click.
            Ctl<TextBox>("txtHani1").Text = hani;
            // The message hook is set before the click because the click blocks while the message
            // box is open.
            var text = WhenMessage();
            Click("btnDaihyo");

            Assert.Equal(rows, Rows());
            // A message is expected exactly when no row is shown.
            Assert.Equal(rows.Length == 0, text() != null);
        }

        [Fact]
        public void NearMissesMostFirstWithClosedSchoolsTinted()
        {
            Choose("選手権");
            Click("btnAtoippo");

            // Rows are ordered by the count in the third column, largest first; empty trailing
            // cells keep their separators.
            Assert.Equal(new[] { "多摩工 | 東京 | 5 | 1 | 旧 多摩工業", "湘南学園 | 神奈川 | 4 | 2 |", "城東商 | 東京 | 3 |  |" }, Rows());
            // Only the third row, 城東商, is tinted LightPink.
            Assert.Equal(Color.LightPink, Grid[0, 2].Style.BackColor);
            Assert.NotEqual(Color.LightPink, Grid[0, 0].Style.BackColor);
        }

        [Fact]
        public void NearMissesOfTheChosenDistrictOnly()
        {
            Choose("選手権", "神奈川");
            Click("btnAtoippo");

            Assert.Equal(new[] { "湘南学園 | 神奈川 | 4 | 2 |" }, Rows());
        }

        [Fact]
        public void SchoolNameSearchFindsTheLocalGames()
        {
            Choose("地方大会", "東京");
            // "東京*" matches names beginning with 東京, and the first row shows the score formatted
            // as "10 -  0".
            Ctl<TextBox>("txtKoumei").Text = "東京*";
            Click("btnBokou");

            Assert.Equal(5, Rows().Length);
            Assert.Equal("100 | 東東京 | 1回戦 | 東京第一 | 10 -  0 | 城東商 | 城東予選、5回コールド", Rows()[0]);
        }

        /// <summary>* は任意の文字列、* がなければ校名そのもの</summary>
        [Theory]
        [InlineData("東京第一", 3)]
        [InlineData("*商", 4)]
        [InlineData("東京", 0)]
        public void SchoolNameSearchWildcard(string name, int rows)
        {
            Choose("地方大会", "東京");
            Ctl<TextBox>("txtKoumei").Text = name;
            var text = WhenMessage();
            Click("btnBokou");

            Assert.Equal(rows, Rows().Length);
            // "東京" without * must equal a name exactly, so it finds no rows and a message appears.
            Assert.Equal(rows == 0, text() != null);
        }

        [Fact]
        public void SchoolInfoShowsProfileResultsReservesAndFinals()
        {
            Choose("選手権", "東京", "東京第一");
            Click("btnInfo");

            // The final empty entry comes from the line break ReadRows adds after each row, and
            // the double space after 東京第二 is an empty column.
            Assert.Equal(new[]
            {
                "公立 東京第一 1901年 東京府立第一中学として創立 1915年 12",
                "0 12 C", "1 2 E", "2 3 E", "2 5 W", "0 2 H",
                "2",
                "第88回選抜 補欠1位", "第89回選抜 補欠2位",
                "東東京 100 東京第一 4-3 東京第二  101 102 2",
                "",
            }, Ctl<TextBox>("txtInfo").Lines);
        }

        [Fact]
        public void PrefectureInfoListsItsFinals()
        {
            Choose("地方大会", "東京");
            Click("btnInfo");

            // With no school chosen the district's finals are listed, a replay shown as a separate
            // row after the tied game.
            Assert.Equal(new[]
            {
                "東東京 100 東京第一 4-3 東京第二  101 102 2",
                "西東京 100 西東京学院 6-6 多摩工 延長15回引き分け 103 105 2",
                "西東京 100 西東京学院 2-1 多摩工 再試合 103 105 2",
                "東東京 101 東京第二 9-0 城東商  102 104 2",
                "西東京 101 西東京学院 8-7 多摩工  103 105 2",
                "",
            }, Ctl<TextBox>("txtInfo").Lines);
        }
    }
}
