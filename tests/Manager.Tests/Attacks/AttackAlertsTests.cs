using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Senders;
using Manager.Services.Settings;
using Xunit;

namespace Manager.Tests.Attacks
{
    [Collection("Program")]
    public class AttackAlertsTests
    {
        [Fact]
        public void TheInitAnswerClearsCopyPasteAndAnAttackShowsTheMinimizedMenuAndTheNotice()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var profile = DependencyResolver.Resolve<ISettingsService>().Profile;
                profile.CopyPasteUse = profile.AttackMessage = profile.AttackSound = true;
                var accounts = run.Form.GridSource.Cast<AccountItem>().ToList();
                AccountItem alice = accounts[0], bob = accounts[1];
                run.Wait(run.Mediator.SignIn(new[] { alice, bob }).ToArray());
                Until(run, () => !profile.CopyPasteUse);
                Assert.False(profile.CopyPasteUse);
                var status = run.Form.Controls.OfType<StatusStrip>().Single().Items[0];

                Attack(bob, alice);
                Until(run, () => run.Form.NotificationDisplayService.LastTitle != null);
                Assert.Equal("Alice is under attack", run.Form.NotificationDisplayService.LastTitle);
                Assert.NotEqual("Attacks: 1", status.Text);

                // Xvfb has no window manager to minimize the window: Mono keeps the state that was set
                // while it takes the window for one not yet shown.
                typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(run.Form, false);
                run.Form.WindowState = FormWindowState.Minimized;
                Attack(bob, alice);
                Until(run, () => status.Text == "Attacks: 1");
                Assert.Equal("Attacks: 1", status.Text);
            }
        }

        private static void Attack(AccountItem from, AccountItem to) =>
            MainApplication.FacadeInstance().SendNotification(CommandList.SEND_TROOPS, new SendTroopsCommandSender("test",
                from.UserId, to.UserId, false, new Troops { Pehotinec = 5 }, null, MapObjectTypeId.USER_OR_LOCATION, TroopsOrderId.Attack, false));

        private static void Until(ProgramRun run, System.Func<bool> done)
        {
            for (var i = 0; i < 500 && !done(); i++)
                run.Wait(System.Threading.Tasks.Task.Delay(20));
        }
    }
}
