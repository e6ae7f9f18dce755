using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Units;
using Manager.Entity.Units.Payloads;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Map;
using Xunit;

namespace Manager.Tests.Map
{
    [Collection("Program")]
    public class MapTabAllianceCityTests
    {
        /// <summary>Signs alice and bob in, opens the map window from the main menu and shows the alliance city tab.</summary>
        private static MapTabAllianceCity OpenAllianceCity(ProgramRun run)
        {
            var form = MapWindow.Open(run, "tabPageAllianceCity", "alice", "bob");
            return (MapTabAllianceCity)form.Controls.Find("mapAllianceCity", true).Single();
        }

        private static Unit Unit(long id, int target, TroopsOrderId order) =>
            new Unit { Id = id, OwnerUserID = 101, TargetUserID = target, TroopsPayload = new TroopsPayload { Order = order } };

        private static int[] Rows(MapTabAllianceCity tab) =>
            ((DataGridView)tab.MapGrid).Rows.Cast<DataGridViewRow>().Select(r => ((MapAllianceCityVO)r.DataBoundItem).Id).ToArray();

        [Fact]
        public void TheTabListsTheOwnCityAndTheCitiesAroundWithATowerUsersTroopsAndExportsThem()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var tab = OpenAllianceCity(run);
                Assert.Equal(new[] { 507, 510, 509 }, Rows(tab));
                Assert.Equal("Current place is unknown.\r\nScan map to continue", tab.MapIndicator.Caption);
                Assert.Equal("xx:xx:xx Warning Time, xx:xx:xx Abandon Time", tab.MapIndicator.Info);

                // With no units at the cities the tower users' files hold the header line only.
                var alice = run.Account("alice");
                alice.Units = new List<Unit>();
                var export = (ToolStripDropDownButton)((ToolStrip)tab.Controls.Find("tsExport", true).Single()).Items["tsbExport"];
                foreach (var kind in new[] { "Selected_Tower_User", "All_Tower_Users" })
                {
                    var file = Path.Combine(MapTabAllianceCityMediator.ExportFolder, kind.ToLower() + ".csv");
                    if (File.Exists(file))
                        File.Delete(file);
                    export.DropDownItems["mi" + kind].PerformClick();
                    Assert.Equal(new[] { "Id;Owner;Target;Order" }, File.ReadAllLines(file));
                }

                alice.Units = new List<Unit> { Unit(1, 510, TroopsOrderId.Attack), Unit(2, 510, TroopsOrderId.Intelligence), Unit(3, 507, TroopsOrderId.Reinforcement) };
                var users = (ComboBox)tab.Controls.Find("cmbTowerUser", true).Single();
                users.SelectedIndex = 1;
                users.SelectedIndex = 0;
                Assert.Equal(new object[] { "1 / 1", "0 / 0" }, tab.MapGrid.Lines.Skip(1).Select(l => l.Items[MapAllianceCityGrid.Troops]));

                ((CheckBox)tab.Controls.Find("chkOwnUnitsOnly", true).Single()).Checked = true;
                Assert.Equal(new[] { 507, 510 }, Rows(tab));

                export.DropDownItems["miAll_Trained_Troops"].PerformClick();
                var lines = File.ReadAllLines(Path.Combine(MapTabAllianceCityMediator.ExportFolder, "all_trained_troops.csv"));
                Assert.Equal(new[] { "Id;Owner;Target;Order", "1;101;510;Attack", "2;101;510;Intelligence", "3;101;507;Reinforcement" }, lines);
                tab.FindForm().Close();
            }
        }
    }
}
