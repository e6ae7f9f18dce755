using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.Services.Tasks;
using Manager.View.CustomControls;
using Manager.View.Settings;
using Xunit;
using CheckState = Manager.Model.WindowsSystem.CheckState;

namespace Manager.Tests.Send
{
    [Collection("Program")]
    public class AutoSendTroopsTests
    {
        /// <summary>
        /// Chooses the account's auto-send target and troop kinds in the save-sector window and saves.
        /// </summary>
        private static void SaveAutoSend(SendRun run, AccountItem account, int target, Dictionary<TroopsKindId, CheckState> kinds)
        {
            var form = Settings.SettingsWindowsTests.OpenFromMenu<SetSaveSectorForm>(run.Run, "Save sector");
            ISetSaveSectorForm view = form;
            var accounts = (ListView)Settings.SettingsWindowsTests.Field<AccountsListViewControl>(form, "accountsChooser").Controls[0];
            accounts.Items.Cast<ListViewItem>().Single(i => i.Tag == account).Selected = true;
            Application.DoEvents();
            view.AutoSendEnable = true;
            view.AutoSendTroopsKinds = kinds;
            ((ComboBox)view.CoordinateChooserAutoSend.Controls.Find("cbTargets", true).Single()).SelectedIndex = target;
            Settings.SettingsWindowsTests.Field<Button>(form, "btSave").PerformClick();
            form.Close();
        }

        [Fact]
        public void TheScheduledJobAndTheMenuSendTheChosenKindsOfTroopsAndResourcesToTheSaveSectorWindowsTarget()
        {
            using (var run = new SendRun())
            {
                run.Bob.AutoSendEnable = run.Bob.AutoSendToBunker = true;
                SaveAutoSend(run, run.Alice, 1, new Dictionary<TroopsKindId, CheckState>
                    { { TroopsKindId.ATTACKING, CheckState.Checked }, { TroopsKindId.DEFENSIVE, CheckState.Unchecked } });
                run.Bob.AutoSendTroopsKinds = new Dictionary<TroopsKindId, CheckState> { { TroopsKindId.ATTACKING, CheckState.Checked } };
                var schedule = TaskManager.Instance.TaskThreads.Single().ScheduleTask;

                new Task(schedule).Execute(throwException: true);

                var unit = run.Alice.Units.Last();
                Assert.Equal(55, schedule.Seconds);
                Assert.Equal(new object[] { 102, TroopsOrderId.Reinforcement, "1:120, 2:40, " },
                    new object[] { unit.TargetUserID, unit.TroopsPayload.Order, unit.TroopsPayload.TroopsSectorEntity.Troops.ToString() });
                Assert.Equal("3:15, ", run.Alice.Troops.ToString());
                // Bob's unit 4 has no kind in the static data; the rest goes to his own bunker.
                unit = run.Bob.Units.Single();
                Assert.Equal(new object[] { 102, TroopsOrderId.Bunker, "1:60, ", "4:8, " }, new object[] { unit.TargetUserID,
                    unit.TroopsPayload.Order, unit.TroopsPayload.TroopsSectorEntity.Troops.ToString(), run.Bob.Troops.ToString() });

                Commands.SignedInRun.Click(run.Run.Form, "miAutoSendResources");
                Assert.Equal(new object[] { 102, 12000d, 0d, 0d }, new object[] { run.Alice.Units.Last().TargetUserID,
                    run.Alice.Units.Last().TradingPayload.Resources.Money, run.Alice.Units.Last().TradingPayload.Resources.Uranium, run.Alice.Resources.Money });
                Assert.Single(run.Bob.Units);
            }
        }
    }
}
