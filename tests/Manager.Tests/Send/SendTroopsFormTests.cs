using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Users.Troops;
using Manager.View.Attacks;
using Manager.View.CustomControls;
using Xunit;

namespace Manager.Tests.Send
{
    [Collection("Program")]
    public class SendTroopsFormTests
    {
        private static SendTroopsForm Open(SendRun run) => Skills.SkillsWindowTests.Open<SendTroopsForm>(run.Run, "miSendTroops");

        private static TroopsUnitControl Unit(Form form, string panel, string code) =>
            form.Controls.Find(panel, true).Single().Controls.OfType<TroopsUnitControl>().Single(c => c.Key == code);

        private static RadioButton Order(Form form, string name) => (RadioButton)form.Controls.Find(name, true).Single();

        [Fact]
        public void TheMenuOpensTheWindowWithTheAccountsTroopsAndGeneralsAndSendSendsTheChosenUnitsAndGeneralToTheTypedPlace()
        {
            using (var run = new SendRun())
            {
                var form = Open(run);
                Assert.Equal(120, Unit(form, "panelAttack", "1").MaxValue);
                Assert.Equal(15, Unit(form, "panelDef", "3").MaxValue);
                var targets = (ComboBox)form.Controls.Find("cbTargets", true).Single();
                Assert.Equal("Bravo (13:14)", targets.Text);
                Assert.True(Order(form, "rbOccupation").Checked);
                // Robbery sends the attack panel's troops, so its links take clicks and the defence panel's don't.
                Assert.False(form.Controls.Find("btAttackSelectAll", true).Single().Enabled);
                Order(form, "rbRobbery").Checked = true;
                Assert.True(form.Controls.Find("btAttackSelectAll", true).Single().Enabled);
                Assert.False(form.Controls.Find("btDefSelectAll", true).Single().Enabled);
                // Alice's general 4 is dead until 2100; the others are listed by their power.
                var generals = (ComboBox)form.Controls.Find("cbSelectGeneral", true).Single();
                Assert.Equal(new[] { "#1, PTS: 150", "#2, PTS: 200", "#3, PTS: 300", "#4, PTS: 100" },
                    generals.Items.Cast<string>().Select(i => i.Substring(0, i.IndexOf("  ("))));
                ((CheckBox)form.Controls.Find("checkUseGeneral", true).Single()).Checked = true;
                generals.SelectedIndex = 1;

                targets.SelectedIndex = 2;
                ((NumericUpDown)form.Controls.Find("numX", true).Single()).Value = 13;
                ((NumericUpDown)form.Controls.Find("numY", true).Single()).Value = 14;
                Assert.Equal("Bravo (13:14)", targets.Text);
                Order(form, "rbIntelligance").Checked = true;
                Unit(form, "panelAttack", "2").Value = 10;
                Assert.Equal("0:10:00", form.Controls.Find("txtSpeed", true).Single().Text);
                ((Button)form.Controls.Find("btSend", true).Single()).PerformClick();
                run.Run.Wait();

                var unit = run.Alice.Units.Last();
                Assert.Equal(TroopsOrderId.Intelligence, unit.TroopsPayload.Order);
                Assert.Equal(10, unit.TroopsPayload.TroopsSectorEntity.Troops.Ciberdog);
                Assert.Equal(102, unit.TargetUserID);
                Assert.Equal(new[] { 2 }, unit.TroopsPayload.GeneralsSquad.GeneralIds);
                Assert.Equal(30, run.Alice.Troops.Ciberdog);
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>Selects the map tab's row of the place and clicks the order; the send window opens.</summary>
        private static SendTroopsForm Order(SendRun run, string tab, System.Func<object, int> id, int place, string order)
        {
            var grid = ((Manager.View.Map.MapTabBase)Application.OpenForms.OfType<Manager.View.Map.MapForm>().Single().Controls.Find(tab, true).Single()).MapGrid;
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => id(r.DataBoundItem) == place).Selected = true;
            grid.ContextMenuStrip.Items[order].PerformClick();
            run.Run.Wait();
            return Application.OpenForms.OfType<SendTroopsForm>().Single();
        }

        [Fact]
        public void TheMapTabsOrdersOpenTheWindowOnTheirNamedCityOrLocationWithItsOrders()
        {
            using (var run = new SendRun())
            {
                var map = Map.MapWindow.Open(run.Run, "tabPageAllianceCity");
                var form = Order(run, "mapAllianceCity", r => ((Manager.Model.Entity.MapAllianceCityVO)r).Id, 509, "miScout");
                Assert.Equal("Hawk Nest (103:98)", form.Controls.Find("cbTargets", true).Single().Text);
                Assert.True(Order(form, "rbRobbery").Enabled);
                Assert.False(Order(form, "rbOccupation").Enabled);
                Unit(form, "panelAttack", "1").Value = 10;
                ((Button)form.Controls.Find("btSend", true).Single()).PerformClick();
                run.Run.Wait();
                Assert.Equal(509, run.Alice.Units.Last().TargetUserID);

                var tabs = (TabControl)map.Controls.Find("tabControl", true).Single();
                tabs.SelectedTab = tabs.TabPages["tabPageLocations"];
                run.Run.Wait();
                form = Order(run, "mapLocations", r => ((Manager.Model.Entity.LocationVO)r).Id, 502, "miOccupy");
                Assert.Equal("Stone Hill (100:100)", form.Controls.Find("cbTargets", true).Single().Text);
                Assert.True(Order(form, "rbOccupation").Checked);
                Assert.False(Order(form, "rbRobbery").Enabled);
            }
        }

        [Fact]
        public void SendToATypedPlaceWhereNoTargetStandsIsRefusedAndTheAccountShowsIt()
        {
            using (var run = new SendRun())
            {
                var form = Open(run);
                ((NumericUpDown)form.Controls.Find("numX", true).Single()).Value = 55;
                ((NumericUpDown)form.Controls.Find("numY", true).Single()).Value = 55;
                Unit(form, "panelAttack", "1").Value = 10;
                ((Button)form.Controls.Find("btSend", true).Single()).PerformClick();
                run.Run.Wait();

                Assert.Equal("no target 0", run.Alice.StatusText);
                Assert.Single(run.Alice.Units);
                Assert.Equal(120, run.Alice.Troops.Pehotinec);
            }
        }

        [Fact]
        public void ChoosingTheOwnSectorAllowsOnlyTheReturnAndTheCarryCapacityShows()
        {
            using (var run = new SendRun())
            {
                var form = Open(run);
                var targets = (ComboBox)form.Controls.Find("cbTargets", true).Single();
                targets.SelectedIndex = 0;

                Assert.True(Order(form, "rbReturn").Checked);
                Assert.False(Order(form, "rbOccupation").Enabled);
                Assert.False(Order(form, "rbReinforcement").Enabled);

                targets.SelectedIndex = 1;
                Order(form, "rbReinforcement").Checked = true;
                Unit(form, "panelDef", "1").Value = 3;
                Unit(form, "panelAttack", "1").Value = 4;
                Assert.Equal("40", form.Controls.Find("txtResourcesMaximum", true).Single().Text);
                form.Close();
            }
        }

        [Fact]
        public void TheSimulatorShowsTheBattleOfTheChosenTroopsAgainstTheTargetAccountsTroops()
        {
            using (var run = new SendRun())
            {
                var form = Open(run);
                Unit(form, "panelAttack", "1").Value = 10;
                ((Button)form.Controls.Find("btSimulator", true).Single()).PerformClick();

                // 10 of alice's units (attack 5) strike bob's 60 (defence 3): 17 fall; the 43 left
                // strike back (defence 3) and all 10 fall.
                Assert.Equal("Nobody wins: 1:10,  (100 %)", form.Controls.Find("txtAttackResult", true).Single().Text);
                form.Close();
            }
        }
    }
}
