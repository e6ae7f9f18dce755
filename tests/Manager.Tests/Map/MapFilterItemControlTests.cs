using System.Linq;
using Manager.Model.Entity.Filters;
using Manager.View.Map.Filters;
using Xunit;

namespace Manager.Tests.Map
{
    [Collection("Program")]
    public class MapFilterItemControlTests
    {
        [Theory]
        [InlineData(MapFilterItemFieldType.Status, "2", true)]
        [InlineData(MapFilterItemFieldType.Status, "open", false)]
        [InlineData(MapFilterItemFieldType.Criticality, "1.5", true)]
        [InlineData(MapFilterItemFieldType.Criticality, "", false)]
        [InlineData(MapFilterItemFieldType.Code, "A-12", true)]
        [InlineData(MapFilterItemFieldType.Code, "123", false)]
        [InlineData(MapFilterItemFieldType.Title, "", false)]
        [InlineData(MapFilterItemFieldType.Tag, "7", false)]
        [InlineData(MapFilterItemFieldType.DateTime, "", true)]
        public void ValidateFilterChecksTheValueForTheField(MapFilterItemFieldType field, string value, bool valid)
        {
            using (var control = new MapFilterItemControl())
            {
                control.MapFilterItem = new MapFilterItem { MapField = field, Value = { Expression = value } };
                Assert.Equal(valid, control.ValidateFilter());
            }
        }

        [Fact]
        public void AStatusPickedInTheListPassesTheCheck()
        {
            using (var control = new MapFilterItemControl())
            {
                control.MapFilterItem = new MapFilterItem { MapField = MapFilterItemFieldType.Criticality };
                ((System.Windows.Forms.ComboBox)control.Controls.Find("cmbFields", true).Single()).SelectedIndex = (int)MapFilterItemFieldType.Status;
                Assert.True(control.ValidateFilter());
            }
        }
    }
}
