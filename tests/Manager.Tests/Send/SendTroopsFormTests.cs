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
        public void TheMenuOpensTheWindowWithTheAccountsTroopsAndSendSendsTheChosenUnits()
        {
            using (var run = new SendRun())
            {
                var form = Open(run);
                Assert.Equal(120, Unit(form, "panelAttack", "1").MaxValue);
                Assert.Equal(15, Unit(form, "panelDef", "3").MaxValue);
                Assert.Equal("Bravo (13:14)", form.Controls.Find("cbTargets", true).Single().Text);
                Assert.True(Order(form, "rbOccupation").Checked);

                Order(form, "rbIntelligance").Checked = true;
                Unit(form, "panelAttack", "2").Value = 10;
                Assert.Equal("0:10:00", form.Controls.Find("txtSpeed", true).Single().Text);
                ((Button)form.Controls.Find("btSend", true).Single()).PerformClick();
                run.Run.Wait();

                var unit = run.Alice.Units.Last();
                Assert.Equal(TroopsOrderId.Intelligence, unit.TroopsPayload.Order);
                Assert.Equal(10, unit.TroopsPayload.TroopsSectorEntity.Troops.Ciberdog);
                Assert.Equal(102, unit.TargetUserID);
                Assert.Equal(30, run.Alice.Troops.Ciberdog);
                Assert.True(form.IsDisposed);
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
