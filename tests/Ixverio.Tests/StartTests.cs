/*
 * Checks the combo boxes the form fills after a tournament, and optionally a district, is chosen.
 * The assertions compare the full item sequences, so order counts.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ixverio.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void ChoosingTournamentAndDistrictFillsItsSchools()
        {
            Choose("選手権", "東京");

            var schools = Ctl<ComboBox>("cmbLkoumei").Items.Cast<string>();
            // The school list starts with 全て and then lists the district's schools.
            Assert.Equal(new[] { "全て", "東京第一", "東京第二", "西東京学院" }, schools);
        }

        [Theory]
        [InlineData("選手権", 50, true)]
        [InlineData("選抜", 48, false)]
        public void OnlyTheSummerListsSubDistricts(string taikai, int count, bool subDistricts)
        {
            Choose(taikai);

            var left = Ctl<ComboBox>("cmbLtiku").Items.Cast<string>().ToList();
            // 選手権 adds sub-districts such as 東東京, giving 50 entries against 48 for 選抜. The left
            // and right district lists must hold the same items in the same order.
            Assert.Equal(count, left.Count);
            Assert.Equal(subDistricts, left.Contains("東東京"));
            Assert.Equal(left, Ctl<ComboBox>("cmbRtiku").Items.Cast<string>());
        }

        [Fact]
        public void LocalQualifierListsEverySchoolByRank()
        {
            Choose("地方大会", "東京");

            // For 地方大会, the order is neither alphabetical nor the same as the 選手権 school list.
            Assert.Equal(new[] { "全て", "東京第一", "西東京学院", "東京第二", "城東商", "多摩工" },
                Ctl<ComboBox>("cmbLkoumei").Items.Cast<string>());
        }
    }
}
