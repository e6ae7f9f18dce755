using System;
using System.Linq;
using Manager.Dependency;
using Manager.Helpers;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Enums;
using Manager.Model.Messages.Client;
using Manager.Services.Database;
using Manager.Services.Logging;
using Manager.Services.Rewards;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Manager.Tests.Commands
{
    [Collection("Program")]
    public class UserCommandsTests
    {
        [Theory]
        [InlineData("alice", "Alice", "You cannot invite yourself")]
        [InlineData("alice", "Nobody", "No such player")]
        [InlineData("alice", "Bob", "The player is already a friend")]
        [InlineData("alice", "Eve", "The player is in your blacklist")]
        [InlineData("alice", "Dave", "You are in the player's blacklist")]
        [InlineData("alice", "Grace", "The player has already offered you friendship")]
        [InlineData("alice", "Frank", "The friend invitation was already sent")]
        [InlineData("alice", "Ivan", "The game server asks for a security check")]
        [InlineData("alice", "Heidi", "The friend invitation is sent through the social network")]
        [InlineData("bob", "Judy", "The friend invitation is sent")]
        [InlineData("carol", "Judy", null)]
        public void AddFriendLogsTheServersAnswer(string login, string nick, string message)
        {
            using (var run = new SignedInRun())
            {
                var account = run.Account(login);
                var before = account.LogMessages.Count;
                var logged = LogService.LastEntries.Count;
                run.Send(CommandList.ADD_FRIEND, new AddFriendClientCommand { Account = account, FriendName = nick });

                Assert.Equal(message == null ? new string[0] : new[] { message }, account.LogMessages.Skip(before));
                Assert.Equal(message == null, LogService.LastEntries.Skip(logged).Any(e => e.Contains("The friend invitation failed")));
            }
        }

        [Theory]
        [InlineData("alice", EOfferNextState.Today, false, false, false, @"^The daily reward window is open: 10\.4\d* minutes left, 3 captures$", 1)]
        [InlineData("alice", EOfferNextState.Yesterday, false, true, false, "next reward comes tomorrow", 0)]
        [InlineData("alice", EOfferNextState.None, false, false, true, "next reward comes tomorrow", 0)]
        [InlineData("bob", EOfferNextState.None, false, false, false, "next reward comes tomorrow", 1)]
        [InlineData("alice", EOfferNextState.Today, true, false, false, null, null)]
        public void RouletteWindowOpenLogsTheOfferAndRecordsWhetherADiscountIsOffered(string login, EOfferNextState state,
            bool notOffer, bool recentSpin, bool offeredToday, string message, int? record)
        {
            using (var run = new SignedInRun())
            {
                var account = run.Account(login);
                account.NotOffer = notOffer;
                var now = DateTime.UtcNow;
                var rewards = DependencyResolver.Resolve<IRewardsService>();
                rewards.State = state;
                rewards.EndLife = now.ToMilliseconds() + 10.5 * 60 * 1000;
                rewards.Captures = 3;
                if (recentSpin)
                    ((JArray)run.Run.Server.World["rouletteLog"]).Add(new JObject { ["u"] = 101, ["d"] = now.AddHours(-21).ToMilliseconds() });
                if (offeredToday)
                    account.DiscountOffers.Add(new DiscountOfferRecord { Date = now });
                var before = account.LogMessages.Count;
                var records = account.DiscountOffers.Count;

                run.Send(CommandList.GAME_LOG_ROULETTE_WINDOW_OPEN, account);
                run.Until(() => account.LogMessages.Count > before);

                Assert.Equal(message == null ? 0 : 1, account.LogMessages.Count - before);
                if (message != null)
                    Assert.Matches(message, account.LogMessages.Last());
                Assert.Equal(record, account.DiscountOffers.Skip(records).SingleOrDefault()?.Value);
            }
        }

        [Theory]
        [InlineData(true, false, false)]
        [InlineData(true, true, true)]
        [InlineData(false, false, true)]
        public void MarkAllBattleResultsReadAnswersOnlyWhenNoReportIsLeft(bool signIn, bool reportsRead, bool answered)
        {
            using (var run = signIn ? new SignedInRun() : null)
            using (var alone = signIn ? null : new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = run?.Run.Form ?? alone.Form;
                if (reportsRead)
                    DependencyResolver.Resolve<IDatabaseService>().Instance.Write(c => c.Messages.Remove(m => m.CategoryId == 5));
                var heard = new NotificationRecorder(CommandList.RESULT_MARK_ALL_BATTLE_RESULT_READ);

                SignedInRun.Click(form, "miMarkAllBattleResultRead");

                var result = heard.Heard.SingleOrDefault()?.Body as MarkAllBattleResultReadResult;
                Assert.Equal(answered, heard.Heard.Count == 1 && result.AllRead && result.Account.Login == "alice");
            }
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void MarkAllMessagesReadAnswersOnlyWithoutLoadedMessages(bool signIn, bool answered)
        {
            using (var run = signIn ? new SignedInRun() : null)
            using (var alone = signIn ? null : new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = run?.Run.Form ?? alone.Form;
                var heard = new NotificationRecorder(CommandList.RESULT_MARK_ALL_MESSAGES_READ);

                SignedInRun.Click(form, "miMarkAllMessagesRead");

                var result = heard.Heard.SingleOrDefault()?.Body as MarkAllMessagesReadResult;
                Assert.Equal(answered, heard.Heard.Count == 1 && result.AllRead && result.Account == null);
            }
        }
    }
}
