using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class GeocodeUSAddressTests
    {
        [Fact]
        public void ConfigureStageOpensOnGeocodingWithStoredOptions()
        {
            using (Stage stage = new Stage("GeocodeUSAddress", "Dataset=US Basic", "Offset=35"))
            {
                Assert.Equal("US Basic", stage.Find<ComboBox>("databaseComboBox").Text);
                Assert.Equal(35, stage.Find<Elvizo.ESD.Controls.NumericEditor>("numericEditor1").Value);
            }
        }
    }
}
