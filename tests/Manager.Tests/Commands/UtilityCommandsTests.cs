using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Manager.Controller.Utility;
using Manager.Dependency;
using Manager.Enums;
using Manager.Helpers;
using Manager.Model;
using Manager.Model.Messages.Server;
using Manager.Model.Senders;
using Manager.Services;
using Manager.Services.Database;
using Manager.Services.Files;
using Manager.Services.Logging;
using Manager.Services.Settings;
using Manager.Services.WindowsSystem;
using Manager.View;
using Manager.View.Mediators;
using PureMVC.Patterns.Observer;
using PVS.AVPlayer;
using Xunit;

namespace Manager.Tests.Commands
{
    [Collection("Program")]
    public class UtilityCommandsTests
    {
        private static long[] Messages() =>
            DependencyResolver.Resolve<IDatabaseService>().Instance.SelectMessages(m => true).Select(m => m.Timestamp).OrderBy(t => t).ToArray();

        [Fact]
        public void ManageDatabaseAsksForTheAccountPrunesOldMessagesBetweenTheMarksAndSendsTheUserInfo()
        {
            using (var run = new SignedInRun(CommandList.SEND_USER_INFO, CommandList.SEND_USER_INFO_SCHEDULE_START))
            {
                var now = DateTime.UtcNow.ToUnixTime();
                DependencyResolver.Resolve<IDatabaseService>().Instance.Write(c =>
                {
                    c.Messages.Clear();
                    c.Messages.AddRange(new long[] { 100, 300, 900, now }.Select(t => new LocalMessage { Timestamp = t }));
                });
                var config = ((UIMediator)MainApplication.FacadeInstance().RetrieveMediator(UIMediator.NAME)).Model.Config;
                config.SendDoNotDelete.TimeMs = 200;
                config.SendStatus.TimeMs = 800;

                SignedInRun.Click(run.Run.Form, "miManageDatabase");
                Form window = null;
                // The window runs on its own thread, so the open forms may change while they are read.
                run.Until(() =>
                {
                    try { return (window = Application.OpenForms.OfType<SelectAccountForm>().FirstOrDefault()) != null; }
                    catch (InvalidOperationException) { return false; }
                });
                window.Invoke(new Action(() =>
                {
                    ((ListBox)window.Controls["lstAccounts"]).SelectedItem = run.Bob;
                    ((Button)window.Controls["btOk"]).PerformClick();
                }));
                run.Until(() => run.Heard.Count == 2);

                Assert.Equal(new long[] { 100, 900, now }, Messages());
                Assert.Equal(new[] { CommandList.SEND_USER_INFO, CommandList.SEND_USER_INFO_SCHEDULE_START }, run.Heard.Select(n => n.Name));
                Assert.All(run.Heard, n => Assert.Same(run.Bob, n.Body));
            }
        }

        [Fact]
        public void ManageDatabaseConvertsTheMessagesToADataTableFileAndBack()
        {
            using (var run = new SignedInRun())
            {
                var before = Messages();
                File.Delete(DatabaseManager.TableFile);
                run.Send(CommandList.MANAGE_DATABASE, new ManageDatabaseCommandSender { Function = EManageDatabaseFunction.ConvertDatabaseToSystemDataTable });
                run.Until(() => File.Exists(DatabaseManager.TableFile));
                Thread.Sleep(200);
                DependencyResolver.Resolve<IDatabaseService>().Instance.Write(c => c.Messages.Clear());

                run.Send(CommandList.MANAGE_DATABASE, new ManageDatabaseCommandSender { Function = EManageDatabaseFunction.ConvertSystemDataTableToDatabase });
                run.Until(() => Messages().Length == before.Length);

                Assert.Equal(4, before.Length);
                Assert.Equal(before, Messages());
                Assert.Contains("showBattleReport", File.ReadAllText(DatabaseManager.TableFile));
            }
        }

        [Fact]
        public void GarbageCollectionIsLoggedTheAlertSoundPlaysAndUpgradeShowsItsProgress()
        {
            using (new ProgramRun(null))
            {
                var wave = Path.GetTempFileName();
                var header = new byte[44];
                "RIFF....WAVE".Select((c, i) => header[i] = (byte)c).ToList();
                BitConverter.GetBytes(1000).CopyTo(header, 28);
                BitConverter.GetBytes(5000).CopyTo(header, 40);
                File.WriteAllBytes(wave, header);
                DependencyResolver.Resolve<ISettingsService>().Profile.AttackSoundFilePath = wave;
                var logged = LogService.LastEntries.Count;
                var progress = new ProgressForm();

                MainApplication.FacadeInstance().SendNotification(CommandList.GARBAGE_COLLECTOR);
                MainApplication.FacadeInstance().SendNotification(CommandList.PLAY_ALERT_SOUND);
                MainApplication.FacadeInstance().SendNotification(CommandList.UPGRADE_DATABASE, new DatabaseLoadCompleteCommandSender { ProgressForm = progress });

                Assert.Contains(LogService.LastEntries.Skip(logged), e => e.Contains("\"GarbageCollector\":{\"Id\":0"));
                Assert.Equal(Player.States.Playing, ((FilesService)DependencyResolver.Resolve<IFilesService>()).Player.PlayState);
                Assert.Equal(new object[] { 1, "Upgrading database" }, new object[] { progress.Progress1, progress.Progress1Text });
                File.Delete(wave);
            }
        }

        [Fact]
        public void DatabaseCorruptAbsorbsTenReportsOnOneCommandWithoutAMessage()
        {
            using (new ProgramRun(null))
            {
                var command = new DatabaseCorruptCommand();
                for (var i = 0; i < 10; i++)
                    command.Execute(new Notification(CommandList.DATABASE_CORRUPT));
                MainApplication.FacadeInstance().SendNotification(CommandList.DATABASE_CORRUPT);
                Thread.Sleep(500);

                Assert.Equal(DateTime.MinValue, DependencyResolver.Resolve<IWindowsService>().LastDatabaseCorruptMessageSnownTime);
            }
        }
    }
}
