using System.Linq;
using Manager.Dependency;
using Manager.Model;
using Manager.Model.Messages.Client;
using Manager.Model.Senders;
using Manager.Services.Logging;
using Manager.Services.Occupation;
using Xunit;

namespace Manager.Tests.Commands
{
    [Collection("Program")]
    public class LoyalityOccupationCommandsTests
    {
        [Theory]
        [InlineData("alice", 12150, "The loyalty program's packages are received")]
        [InlineData("bob", 4000, "no loyalty prize to receive")]
        public void LoyalityPrizeMarksTheProgramViewedAndReceivesThePrize(string login, int money, string prizeMessage)
        {
            using (var run = new SignedInRun())
            {
                var account = run.Account(login);
                var before = account.LogMessages.Count;
                run.Send(CommandList.GAME_GIVE_LOYALITY_PROGRAM_PRIZE, new GiveLoyalityProgramPrize { Account = account });
                run.Until(() => account.LogMessages.Count >= before + 2);

                Assert.Equal(new[] { "The loyalty program is viewed", prizeMessage }.OrderBy(m => m),
                    account.LogMessages.Skip(before).OrderBy(m => m));
                Assert.Equal(money, (int)run.Run.Game(login)["r"]["m"]);
                Assert.Contains(run.Run.Server.World["loyalty"], l => (int)l["u"] == account.UserId && (bool)l["v"]);
            }
        }

        [Fact]
        public void OccupationSetAddsTheSectorAndTheAccountOnceRefreshesAndLogsTheStart()
        {
            using (var run = new SignedInRun(CommandList.REFRESH_OCCUPATION_WINDOW))
            {
                var progress = false;
                var logged = LogService.LastEntries.Count;
                foreach (var sector in new[] { 4, 2, 4 })
                {
                    var heard = run.Heard.Count;
                    run.Send(CommandList.GAME_OCCUPATION_SET, new OccupationSetCommandSender
                    {
                        Account = run.Alice, SectorId = sector, DebugOption = sector == 4 ? "battle" : null, BattleProgress = on => progress = on
                    });
                    run.Until(() => run.Heard.Count > heard);
                }

                var user = DependencyResolver.Resolve<IOccupationService>().UserOccupationinfoList.Single();
                Assert.Equal(new[] { 2, 4 }, user.SectorInfoList.Select(s => s.Id));
                var attacker = user.SectorInfoList[1].Accounts.Single();
                Assert.Same(run.Alice, attacker.Account);
                Assert.Equal(new[] { 175, 0, 175 }, new[] { attacker.AttackScore, attacker.DefenceScore, attacker.Score });
                Assert.True(progress);
                Assert.Equal(3, run.Heard.Count);
                Assert.Equal(3, LogService.LastEntries.Skip(logged).Count(e => e.Contains("OccupationStart") && e.Contains("\"UserId\":101")));
                Assert.Equal(new[] { 2, 4 }, run.Run.Server.World["occupations"].Where(o => (int)o["u"] == 101).Select(o => (int)o["s"]).OrderBy(s => s));
            }
        }

        [Fact]
        public void OccupationSetOfAnotherPlayersSectorAddsTheServersError()
        {
            using (var run = new SignedInRun(CommandList.REFRESH_OCCUPATION_WINDOW))
            {
                run.Send(CommandList.GAME_OCCUPATION_SET, new OccupationSetCommandSender { Account = run.Alice, SectorId = 7 });
                run.Until(() => run.Alice.StatusText != "User is logged on");

                Assert.Equal("the sector 7 is occupied by another player", run.Alice.StatusText);
                Assert.Empty(DependencyResolver.Resolve<IOccupationService>().UserOccupationinfoList);
                Assert.Empty(run.Heard);
            }
        }

        [Theory]
        [InlineData("bob", 0, 7, "Userinfo is null")]
        [InlineData("alice", 4, 17, "No sector with id 17")]
        [InlineData("alice", 4, 4, null)]
        public void OccupationRemoveNeedsTheCachedSectorThenDropsIt(string login, int setSector, int removeSector, string error)
        {
            using (var run = new SignedInRun(CommandList.REFRESH_OCCUPATION_WINDOW))
            {
                var account = run.Account(login);
                if (setSector != 0)
                {
                    run.Send(CommandList.GAME_OCCUPATION_SET, new OccupationSetCommandSender { Account = account, SectorId = setSector });
                    run.Until(() => run.Heard.Count == 1);
                }
                var logged = LogService.LastEntries.Count;

                run.Send(CommandList.GAME_OCCUPATION_REMOVE, new OccupationRemoveCommandSender { Account = account, SectorId = removeSector });
                run.Until(() => LogService.LastEntries.Count > logged || run.Heard.Count == 2);

                var occupations = run.Run.Server.World["occupations"].Select(o => (int)o["s"]);
                if (error != null)
                {
                    Assert.Contains(LogService.LastEntries.Skip(logged), e => e.Contains(error));
                    Assert.Equal(setSector != 0, occupations.Contains(setSector));
                }
                else
                {
                    Assert.Empty(DependencyResolver.Resolve<IOccupationService>().UserOccupationinfoList.Single().SectorInfoList);
                    Assert.Equal(2, run.Heard.Count);
                    Assert.DoesNotContain(removeSector, occupations);
                }
            }
        }
    }
}
