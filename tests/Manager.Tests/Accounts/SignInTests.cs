using System;
using System.Linq;
using System.Windows.Forms;
using Manager.Controller.Accounts;
using Manager.Entity;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Services.Logging;
using Xunit;

namespace Manager.Tests.Accounts
{
    [Collection("Program")]
    public class SignInTests
    {
        [Fact]
        public void AccountsLoadFromTheFileAndShowInTheGrid()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var grid = run.Find<DataGridView>("gridAccounts");
                Assert.Equal(new[] { "alice", "bob", "carol" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Login"].Value));
                Assert.All(run.Form.GridSource.Cast<AccountItem>(), a => Assert.Equal(AccountState.Disconnected, a.State));
                Assert.False(run.Account("carol").Enabled);
            }
        }

        [Fact]
        public void AutologinSignsInTheEnabledAccountsWithTheServersValues()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts, "autologin"))
            {
                var until = DateTime.Now.AddSeconds(30);
                while (run.Form.GridSource.Cast<AccountItem>().Count(a => a.State == AccountState.Connected) < 2 && DateTime.Now < until)
                    run.Wait();

                var alice = run.Account("alice");
                var bob = run.Account("bob");
                Assert.Equal(AccountState.Connected, alice.State);
                Assert.Equal(AccountState.Connected, bob.State);
                Assert.Equal(AccountState.Disconnected, run.Account("carol").State);
                Assert.NotNull(alice.SID);
                Assert.Equal(12, alice.Level);
                Assert.Equal("Northern Wolves", alice.AllianceName);
                Assert.Equal("Wolf Pack", alice.Clan.Name);
                Assert.Equal(120, alice.Troops.Pehotinec);
                Assert.Single(alice.Units);
                Assert.True(StaticDataManager.IsLoaded);

                var grid = run.Find<DataGridView>("gridAccounts");
                grid.CurrentCell = grid.Rows[1].Cells[0];
                run.Wait();
                Assert.Equal("Bob", run.Find<Label>("lblAccountName").Text);
                Assert.Equal("7", run.Find<Label>("lblLevel").Text);
                Assert.Equal("Southern Hawks", run.Find<Label>("lblAlliance").Text);
                Assert.Equal("1002", run.Find<Label>("lblSocialId").Text);
                Assert.Equal("1", run.Find<Label>("lblFreeCaravans").Text);
                Assert.Equal("7", (string)grid.Rows[1].Cells["Level"].FormattedValue);
            }
        }

        [Fact]
        public void AWrongPasswordLeavesThatAccountLoggedOffWhileTheOtherSignsIn()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var alice = run.Account("alice");
                var carol = run.Account("carol");
                run.Wait(run.Mediator.SignIn(new[] { alice, carol }).ToArray());

                Assert.Equal(AccountState.Connected, alice.State);
                Assert.Equal(AccountState.Disconnected, carol.State);
                Assert.Null(carol.SID);
                Assert.Contains("wrong password", carol.LogMessages);
                Assert.Equal("User is not logged on", carol.StatusText);
            }
        }

        [Fact]
        public void ASignInWithoutARunningServerLogsTheAccountOff()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var alice = run.Account("alice");
                run.Server.Dispose();
                run.Wait(run.Mediator.SignIn(new[] { alice }).ToArray());

                Assert.Equal(AccountState.Disconnected, alice.State);
                Assert.Equal("User is not logged on", alice.StatusText);
            }
        }

        [Theory]
        [InlineData("https", "350", "https", "350.die-staemme.de", 350)]
        [InlineData("http", "350", "http", "350.staemme.ch", 350)]
        [InlineData("http", "351", "http", "351.staemme.ch", 0)]
        [InlineData("https", "350de", "https", "350de.die-staemme.de", 350)]
        [InlineData("https", "350us", "https", "350us.die-staemme.de", 323)]
        [InlineData("https", "Test", "https", "test.die-staemme.de", 0)]
        [InlineData("ftp", "350", "http", "350.staemme.ch", 350)]
        public void ParseSignInParamsSetsTheApiHostAndServerId(string protocol, string server, string storedProtocol, string api, int serverId)
        {
            using (new ProgramRun(null))
            {
                var account = new AccountItem { ServerProtocol = protocol, ServerName = server };
                var logged = LogService.LastEntries.Count;
                MainApplication.FacadeInstance().SendNotification(CommandList.PARSE_SIGN_IN_PARAMS, account);

                Assert.Equal(storedProtocol, account.ServerProtocol);
                Assert.Equal(api, account.CustomAPI);
                Assert.Equal(serverId, account.ServerId);
                Assert.Equal(protocol == "ftp", LogService.LastEntries.Skip(logged).Any(e => e.Contains("Unknown protocol")));
            }
        }

        [Fact]
        public void ParseSignInParamsMergesTheJsonBodyIntoTheAccount()
        {
            using (new ProgramRun(null))
            {
                var account = new SendProxyInfoCommand
                {
                    ServerProtocol = "http",
                    Json = "{\"serverName\":\"350\",\"serverProtocol\":\"https\",\"Level\":3}"
                };
                MainApplication.FacadeInstance().SendNotification(CommandList.PARSE_SIGN_IN_PARAMS, account);

                Assert.Equal("https", account.ServerProtocol);
                Assert.Equal(3, account.Level);
                Assert.Equal("350.die-staemme.de", account.CustomAPI);
                Assert.Equal(350, account.ServerId);
            }
        }
    }
}
