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
            Assert.Equal(new[] { "全て", "東京第一", "東京第二", "西東京学院" }, schools);
        }
    }
}
