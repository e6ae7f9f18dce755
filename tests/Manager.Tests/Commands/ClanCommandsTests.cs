using System.Linq;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Enums;
using Manager.Model.Messages.Client;
using Xunit;

namespace Manager.Tests.Commands
{
    [Collection("Program")]
    public class ClanCommandsTests
    {
        private static string[] Sent(SignedInRun run, AccountItem account, string name, object body, System.Func<bool> done = null)
        {
            var before = account.LogMessages.Count;
            var state = account.Clan.State;
            run.Send(name, body);
            run.Until(done ?? (() => account.LogMessages.Count > before || account.Clan.State != state));
            return account.LogMessages.Skip(before).ToArray();
        }

        [Theory]
        [InlineData("alice", 6, false, false, "Hawk Nest", true, "The clan will be left", "The clan's offer is accepted")]
        [InlineData("bob", 5, false, false, "Wolf Pack", true, "The clan's offer is accepted")]
        [InlineData("alice", 6, true, false, "None", false, "The clan will not be left")]
        [InlineData("bob", 7, false, true, "Lone Riders", false, "no invitation from the clan Lone Riders",
            "You have sent an application to the clan Lone Riders, wait for the answer")]
        public void ClanAcceptSetsTheClanFromTheAnswer(string login, int clanId, bool clientKnowsNoClan, bool proposed,
            string name, bool exchanged, params string[] messages)
        {
            using (var run = new SignedInRun(CommandList.GAME_CLAN_MEMBERS_EXCHANGE))
            {
                var account = run.Account(login);
                if (clientKnowsNoClan)
                    account.Clan.Id = 0;
                if (proposed)
                {
                    account.Clan.State = EClanState.Proposed;
                    account.Clan.Name = name;
                }

                var before = account.LogMessages.Count;
                run.Send(CommandList.GAME_CLAN_ACCEPT, new ClanAcceptData { Account = account, ClanId = clanId });
                run.Until(() => account.LogMessages.Count >= before + messages.Length);

                Assert.Equal(messages, account.LogMessages.Skip(before));
                Assert.Equal(name, account.Clan.Name);
                Assert.Equal(exchanged, run.Heard.Any(n => n.Body == account));
            }
        }

        [Theory]
        [InlineData(true, "The clan application is cancelled", "None")]
        [InlineData(false, "The clan application is not cancelled", null)]
        public void ClanCancelDropsTheApplicationOnlyWhenTheServerCancelsIt(bool applied, string message, string name)
        {
            using (var run = new SignedInRun())
            {
                if (applied)
                    Sent(run, run.Bob, CommandList.GAME_CLAN_INVITE, new ClanInviteData { Account = run.Bob, ClanId = 7 });

                var messages = Sent(run, run.Bob, CommandList.GAME_CLAN_CANCEL, new ClanCancelData { Account = run.Bob, ClanId = 7 });

                Assert.Equal(new[] { message }, messages);
                Assert.Equal(EClanState.NoClan, run.Bob.Clan.State);
                Assert.Equal(name, run.Bob.Clan.Name);
                Assert.Empty(run.Run.Server.World["clans"][2]["applicants"]);
            }
        }

        [Theory]
        [InlineData("bob", 7, EClanState.Proposed, null, new string[0])]
        [InlineData("alice", 6, EClanState.HasClan, "Wolf Pack",
            new[] { "You already have a clan: Wolf Pack" })]
        [InlineData("bob", 99, EClanState.NoClan, null, new[] { "unknown clan 99" })]
        public void ClanInviteProposesOrFindsTheClanTheAccountHas(string login, int clanId, EClanState state, string name, string[] messages)
        {
            using (var run = new SignedInRun())
            {
                var account = run.Account(login);
                var nameBefore = account.Clan.Name;

                Assert.Equal(messages, Sent(run, account, CommandList.GAME_CLAN_INVITE, new ClanInviteData { Account = account, ClanId = clanId }));
                Assert.Equal(state, account.Clan.State);
                Assert.Equal(name ?? nameBefore, account.Clan.Name);
                Assert.Equal(state == EClanState.Proposed, run.Run.Server.World["clans"][2]["applicants"].Any());
            }
        }
    }
}
