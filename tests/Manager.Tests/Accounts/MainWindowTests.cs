using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Manager.Entity.Map;
using Manager.Entity.Users;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Messages.Client;
using Manager.Tests.Commands;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Manager.Tests.Accounts
{
    [Collection("Program")]
    public class MainWindowTests
    {
        private static void Select(ProgramRun run, string login)
        {
            var grid = run.Find<DataGridView>("gridAccounts");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((AccountItem)r.DataBoundItem).Login == login).Cells[0];
            run.Wait();
        }

        [Fact]
        public void OpenWindowsAreFoundByTheirIdAndByTheirParameters()
        {
            var service = new Manager.Services.WindowsSystem.WindowsService();
            var account = new AccountItem();
            using (var open = new Manager.View.Core.BaseComponent { LoadParameters = account })
            using (var sameId = new Manager.View.Core.BaseComponent { ComponentID = open.ComponentID })
            using (var sameParameters = new Manager.View.Core.BaseComponent { LoadParameters = account })
            using (var other = new Manager.View.Core.BaseComponent { LoadParameters = new AccountItem() })
            {
                service.RegisterWindow(open);

                Assert.Same(open, service.FindWindow(sameId));
                Assert.Null(service.FindWindow(other));
                Assert.Same(open, service.FindWindowByParameters(sameParameters));
                Assert.Null(service.FindWindowByParameters(other));
            }
        }

        [Fact]
        public void AccountEnabledSetsTheSelectedAccountAndSavesItAndRestoreSessionIsNotOffered()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var accounts = run.Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Accounts");
                Assert.Equal(new[] { "Sign in selected accounts", "Sign in again", "Account enabled" },
                    accounts.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                Select(run, "carol");
                SignedInRun.Click(run.Form, "miEnableAccount");
                Assert.True(run.Account("carol").Enabled);
                Assert.True((bool)JArray.Parse(File.ReadAllText(run.AccountsPath)).Single(a => (string)a["login"] == "carol")["enabled"]);

                SignedInRun.Click(run.Form, "miEnableAccount");
                Assert.False((bool)JArray.Parse(File.ReadAllText(run.AccountsPath)).Single(a => (string)a["login"] == "carol")["enabled"]);
            }
        }

        [Fact]
        public void ThePanelShowsTodaysDiscountOfferAndTheSaveSectorChoice()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var alice = run.Account("alice");
                alice.AutoSaveEnable = alice.AutoSaveToBunker = true;
                alice.DiscountOffers.Add(new DiscountOfferRecord { Value = 1, Date = DateTime.UtcNow.AddDays(-1) });
                var bob = run.Account("bob");
                bob.AutoSaveEnable = true;
                bob.AutoSaveBaseNote = new BaseNote { ID = 5, SectorName = "Home", MapPos = new MapPos { X = 12, Y = 34 } };
                bob.DiscountOffers.Add(new DiscountOfferRecord { Value = 1, Date = DateTime.UtcNow });
                run.Account("carol").DiscountOffers.Add(new DiscountOfferRecord { Value = 0, Date = DateTime.UtcNow });
                run.Account("carol").AutoSaveBaseNote = bob.AutoSaveBaseNote;

                var shown = new[] { "alice", "bob", "carol" }.Select(login =>
                {
                    Select(run, login);
                    return string.Join("|", new[] { "lblDiscountOffer", "lblSaveSector", "lblLicence" }.Select(l => run.Find<Label>(l).Text));
                });

                Assert.Equal(new[] { "-|Колонна|-", "Yes|Home (12:34)|-", "No|-|-" }, shown);
            }
        }

        [Fact]
        public void AMessageOfACommandReachesTheGridOnTheWindowsThread()
        {
            using (var run = new SignedInRun())
            {
                var changes = new List<Tuple<ListChangedType, int, string, int>>();
                run.Run.Form.GridSource.ListChanged += (s, e) =>
                    changes.Add(Tuple.Create(e.ListChangedType, e.NewIndex, e.PropertyDescriptor?.Name, Thread.CurrentThread.ManagedThreadId));

                run.Run.Wait(Task.Run(() => run.Send(CommandList.ADD_FRIEND, new AddFriendClientCommand { Account = run.Bob, FriendName = "Judy" })));
                run.Until(() => changes.Any(c => c.Item1 == ListChangedType.ItemChanged));

                Assert.Equal("The friend invitation is sent", run.Bob.StatusText);
                Assert.Contains(Tuple.Create(ListChangedType.ItemChanged, 1, "StatusText", Thread.CurrentThread.ManagedThreadId), changes);
            }
        }
    }
}
