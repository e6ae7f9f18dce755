using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Map;
using Xunit;

namespace Manager.Tests.Map
{
    [Collection("Program")]
    public class MapTabStorageTests
    {
        [Fact]
        public void TheTabListsTheVillagesWithTheAccountsTroopsAndSendsTheOrdersOfEachOwnersMenu()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var alice = run.Account("alice");
                var form = MapWindow.Open(run, "tabPageStorage", "alice");
                var tabs = (TabControl)form.Controls.Find("tabControl", true).Single();
                MapWindow.Tool(form, "tsbUpdate").PerformClick();

                var tab = (MapTabStorage)tabs.SelectedTab.Controls[0];
                var rows = tab.MapGrid.Rows.Cast<DataGridViewRow>().Select(r => (LocationVO)r.DataBoundItem).ToList();
                Assert.Equal(new[] { 508, 511, 512, 513 }, rows.Select(r => r.Id));
                Assert.Equal(35, tab.MapGrid.Rows[0].Cells[MapTabStorage.TroopsColumn].Value);
                // A column change on the locations grid leaves the tab's own columns as the tab set them.
                ((MapTabLocations)form.Controls.Find("mapLocations", true).Single()).MapGrid.ColumnsMenu().Items["Revision"].PerformClick();
                Assert.False(tab.MapGrid.Columns["Revision"].Visible);
                Assert.Equal(new[] { true, false, false }, new[] { MapTabStorage.TroopsColumn, "Location", "NoCaptureMessege" }.Select(c => tab.MapGrid.Columns[c].Visible));
                System.Func<int, ContextMenuStrip> menu = index =>
                {
                    tab.MapGrid.ClearSelection();
                    tab.MapGrid.Rows[index].Selected = true;
                    var opening = typeof(MapTabStorage).GetField("ContextMenuOpening", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    ((System.EventHandler)opening.GetValue(tab))(tab.SelectedLocation, System.EventArgs.Empty);
                    return tab.ContextMenuStrip;
                };
                Assert.Same(LocationVO.MyVillageMenuStrip, menu(0));
                Assert.Same(LocationVO.FriendlyMenuStrip, menu(2));
                Assert.Same(LocationVO.NeighbourVillageMenuStrip, menu(3));
                Assert.Same(LocationVO.WildVillageMenuStrip, menu(1));

                menu(2).Items["miReinforce"].PerformClick();
                Assert.Contains(alice.Units, u => u.TargetUserID == 512 && u.TroopsPayload.Order == TroopsOrderId.Reinforcement);
                menu(1).Items["miAttack"].PerformClick();
                Assert.Contains(alice.Units, u => u.TargetUserID == 511 && u.TroopsPayload.Order == TroopsOrderId.Attack);

                // With no account chosen, the listed villages stay and their menus still open.
                form.AccountsComboBox.SelectedIndex = -1;
                Assert.Null(form.SelectedAccount);
                Assert.Same(LocationVO.FriendlyMenuStrip, menu(2));
                form.Close();
            }
        }
    }
}
