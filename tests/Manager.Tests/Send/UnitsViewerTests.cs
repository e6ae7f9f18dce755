using System;
using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Game;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;
using Manager.Model;
using Manager.Model.Senders;
using Manager.View.Attacks;
using Xunit;

namespace Manager.Tests.Send
{
    [Collection("Program")]
    public class UnitsViewerTests
    {
        /// <summary>
        /// Opens alice's units window, then selects bob in the main window: the window's orders
        /// stay alice's.
        /// </summary>
        private static UnitsViewerForm Open(SendRun run)
        {
            var form = Skills.SkillsWindowTests.Open<UnitsViewerForm>(run.Run, "miUnitsViewer");
            Manager.Dependency.DependencyResolver.Resolve<Manager.Services.Accounts.IAccountsService>().SelectedAccount = run.Bob;
            return form;
        }

        /// <summary>
        /// Alice sends troops to the user; with setOut the unit has set out a minute ago.
        /// </summary>
        private static Unit Send(SendRun run, TroopsOrderId order, int targetUserId = 102, bool setOut = true, int dogs = 0)
        {
            MainApplication.FacadeInstance().SendNotification(CommandList.SEND_TROOPS, new SendTroopsCommandSender("test", 101, targetUserId, false,
                new Troops { Pehotinec = 20, Ciberdog = dogs }, null, MapObjectTypeId.USER_OR_LOCATION, order, false));
            var unit = run.Alice.Units.Last();
            if (setOut)
                SetOut(run, unit);
            return unit;
        }

        /// <summary>
        /// The unit set out two minutes earlier, for the game server and the account.
        /// </summary>
        private static void SetOut(SendRun run, Unit unit)
        {
            unit.StateMovingForward.StartTime -= 120000;
            run.Game("alice")["u"].Single(u => (long?)u["i"] == unit.Id)["sf"]["s"] = unit.StateMovingForward.StartTime;
        }

        private static ListView List(Form form) => (ListView)form.Controls.Find("lvUnits", true).Single();

        private static ToolStripMenuItem Item(ListView list, string name) =>
            list.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(i.DropDownItems.OfType<ToolStripMenuItem>())).Single(i => i.Name == name);

        /// <summary>
        /// Refreshes the list, selects the unit's row and clicks the menu item, then waits until the
        /// account's units show the order done.
        /// </summary>
        private static void Choose(SendRun run, UnitsViewerForm form, Unit unit, string item, Func<bool> done = null)
        {
            form.Reload();
            List(form).Items[unit.Id.ToString()].Selected = true;
            Item(List(form), item).PerformClick();
            var until = DateTime.Now.AddSeconds(10);
            while (done != null && !done() && DateTime.Now < until)
                run.Run.Wait();
        }

        [Fact]
        public void TheMenuOpensTheListOfTheAccountsUnitsWithTheirTimes()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Attack, setOut: false);
                var form = Open(run);

                var row = List(form).Items[unit.Id.ToString()];
                Assert.Equal(2, List(form).Items.Count);
                Assert.Equal("Attack", row.SubItems[0].Text);
                Assert.Equal("(13:14) Ц [Bob]", row.SubItems[1].Text);
                Assert.Equal(ServerTime.ToLocalTime(unit.Action.Begin).ToString("HH:mm:ss"), row.SubItems[3].Text);
                Assert.Equal(ServerTime.ToLocalTime(unit.Action.Arrival).ToString("HH:mm:ss"), row.SubItems[4].Text);
            }
        }

        [Fact]
        public void TheMenuIsEnabledByTheUnitsOrderAndTimes()
        {
            using (var run = new SendRun())
            {
                var attack = Send(run, TroopsOrderId.Attack, setOut: false);
                var reinforcement = Send(run, TroopsOrderId.Reinforcement);
                var form = Open(run);

                Choose(run, form, attack, "miSend");
                Assert.False(Item(List(form), "miCancelUnit").Enabled);
                Assert.False(Item(List(form), "miReturnUnit").Enabled);
                Assert.False(Item(List(form), "miReturnReinforcement").Enabled);
                Choose(run, form, reinforcement, "miSend");
                Assert.False(Item(List(form), "miCancelUnit").Enabled);
                Assert.True(Item(List(form), "miReturnReinforcement").Enabled);
                Assert.True(Item(List(form), "miSaveSector").Enabled);
                Assert.False(Item(List(form), "miOccupationSet").Enabled);
            }
        }

        [Fact]
        public void ReturnAndReturnAllRecallTheUnitsAndTheirTroopsComeHome()
        {
            using (var run = new SendRun())
            {
                var first = Send(run, TroopsOrderId.Attack);
                var second = Send(run, TroopsOrderId.Intelligence);
                var form = Open(run);

                Choose(run, form, first, "miReturnUnit", () => run.Alice.Units.Count == 2);
                Choose(run, form, second, "miReturnAllUnit", () => run.Alice.Units.Count == 1);

                Assert.Equal(120, run.Alice.Troops.Pehotinec);
                Assert.Equal(120, (int)run.Game("alice")["tr"]["1"]);
            }
        }

        [Fact]
        public void CancelRemovesTheOrderThatHasNotSetOut()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Reinforcement, setOut: false);
                var form = Open(run);

                Choose(run, form, unit, "miCancelUnit", () => run.Alice.Units.Count == 1);

                Assert.Single(run.Alice.Units);
                Assert.DoesNotContain(run.Alice.Units, u => u.Id == unit.Id);
                Assert.Equal(120, run.Alice.Troops.Pehotinec);
            }
        }

        [Fact]
        public void ReturnReinforcementAndLeaveSectorRecallTheUnitsAtTheSector()
        {
            using (var run = new SendRun())
            {
                var first = Send(run, TroopsOrderId.Reinforcement);
                var form = Open(run);
                Choose(run, form, first, "miReturnReinforcement", () => run.Alice.Units.Count == 1);
                Assert.Equal(120, run.Alice.Troops.Pehotinec);

                var second = Send(run, TroopsOrderId.Reinforcement);
                Choose(run, form, second, "miFreeSector", () => run.Alice.Units.Count == 1);
                Assert.Equal(120, run.Alice.Troops.Pehotinec);
            }
        }

        [Fact]
        public void SaveSectorMakesTheReinforcedSectorTheCapital()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Reinforcement);
                var form = Open(run);

                Choose(run, form, unit, "miSaveSector", () => run.Alice.Capital.X == 13);

                Assert.Equal(new System.Drawing.Point(13, 14), run.Alice.Capital.Point);
            }
        }

        [Fact]
        public void SetOccupationExtendsTheAccountsOccupationToTheTargetsTile()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Occupation, dogs: 2);
                var form = Open(run);

                Choose(run, form, unit, "miOccupationSetURANIUM", () => run.Alice.Colonies.Count == 1);

                var tile = run.Alice.OccupationInfo.Last();
                Assert.Equal(2, run.Alice.OccupationInfo.Count);
                Assert.Equal(new[] { 13, 13, 14, 14, 1 }, new[] { tile.MinX, tile.MaxX, tile.MinY, tile.MaxY, tile.Type });
                Assert.Equal(102, run.Alice.Colonies.Single().UserId);
                form.Reload();
                Assert.False(Item(List(form), "miOccupationRemove").Enabled);
            }
        }

        [Fact]
        public void SetOccupationOutsideTheOccupationsBoundsSendsNothing()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Occupation, targetUserId: 103, dogs: 2);
                var form = Open(run);
                var sent = run.Server.Received.Count;

                Choose(run, form, unit, "miOccupationSetURANIUM");
                System.Threading.Thread.Sleep(500);

                Assert.Equal(sent, run.Server.Received.Count);
                Assert.Single(run.Alice.OccupationInfo);
            }
        }

        [Fact]
        public void RemoveOccupationBringsTheOccupationHome()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Occupation, dogs: 2);
                unit.StateMovingForward.ArrivalTime = unit.StateMovingForward.StartTime + 1000;
                var form = Open(run);

                Choose(run, form, unit, "miOccupationRemove", () => run.Alice.Units.Count == 1);

                Assert.Equal(40, run.Alice.Troops.Ciberdog);
            }
        }

        [Fact]
        public void SendOpensTheSendTroopsWindowOfTheWindowsAccountForTheUnitsTargetWithTheOrder()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Intelligence);
                var form = Open(run);

                Choose(run, form, unit, "miSendReinforcement");
                run.Run.Wait();

                var send = Application.OpenForms.OfType<SendTroopsForm>().Single();
                Assert.False(form.Visible);
                Assert.Same(run.Alice, send.SelectedAccount);
                Assert.Equal("Bravo (13:14)", send.Controls.Find("cbTargets", true).Single().Text);
                Assert.True(((RadioButton)send.Controls.Find("rbReinforcement", true).Single()).Checked);
            }
        }

        [Fact]
        public void ReturnOccupationAfterAttackMarksAnAttackOnAnAllianceMemberAndUnmarksIt()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Attack, targetUserId: 103);
                var form = Open(run);

                Choose(run, form, unit, "miReturnOccupationAfterAttack");
                Assert.Equal("+", List(form).Items[unit.Id.ToString()].SubItems[7].Text);
                Choose(run, form, unit, "miReturnOccupationAfterAttack");
                Assert.Equal("", List(form).Items[unit.Id.ToString()].SubItems[7].Text);
            }
        }

        [Fact]
        public void AddFriendAsksTheTargetsOwnerForFriendship()
        {
            using (var run = new SendRun())
            {
                var unit = Send(run, TroopsOrderId.Intelligence);
                var form = Open(run);

                Choose(run, form, unit, "miFriendAdd");

                Assert.Equal("The player is already a friend", run.Alice.LogMessages.Last());
            }
        }
    }
}
