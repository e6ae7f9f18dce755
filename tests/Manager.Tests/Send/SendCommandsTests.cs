using System;
using System.Linq;
using Manager.Entity;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Senders;
using Manager.Services.Connection.GameServer;
using Xunit;

namespace Manager.Tests.Send
{
    [Collection("Program")]
    public class SendCommandsTests
    {
        private static void Send(string name, object body, string type = null) =>
            MainApplication.FacadeInstance().SendNotification(name, body, type);

        private static SendTroopsCommandSender Troops(SendRun run, int soldiers, TroopsOrderId order) =>
            new SendTroopsCommandSender("test", run.Alice.UserId, run.Bob.UserId, false, new Troops { Pehotinec = soldiers }, null,
                MapObjectTypeId.USER_OR_LOCATION, order, false);

        [Fact]
        public void SendTroopsSendsTheUnitAndTheAccountShowsItWithItsTroopsGone()
        {
            using (var run = new SendRun())
            {
                Send(CommandList.SEND_TROOPS, Troops(run, 20, TroopsOrderId.Attack));

                var unit = run.Alice.Units.Last();
                Assert.Equal(2, run.Alice.Units.Count);
                Assert.Equal(102, unit.TargetUserID);
                Assert.Equal(TroopsOrderId.Attack, unit.TroopsPayload.Order);
                Assert.Equal(20, unit.TroopsPayload.TroopsSectorEntity.Troops.Pehotinec);
                Assert.True(unit.StateMovingForward.ArrivalTime > unit.StateMovingForward.StartTime);
                Assert.Equal(100, run.Alice.Troops.Pehotinec);
                Assert.Equal(100, (int)run.Game("alice")["tr"]["1"]);
                Assert.Equal(unit.Id, run.Alice.Attacks.Single().UnitID);
            }
        }

        [Fact]
        public void SendTroopsBeyondTheStockIsRefusedAndLoggedOnTheAccount()
        {
            using (var run = new SendRun())
            {
                Send(CommandList.SEND_TROOPS, Troops(run, 500, TroopsOrderId.Occupation));

                Assert.Single(run.Alice.Units);
                Assert.Equal(120, run.Alice.Troops.Pehotinec);
                Assert.Equal("not enough troops", run.Alice.StatusText);
            }
        }

        [Fact]
        public void SendTroopsWithCaravansFirstSendsAnEmptyCaravanAhead()
        {
            using (var run = new SendRun())
            {
                var sender = Troops(run, 10, TroopsOrderId.Robbery);
                sender.SendCaravansBeforeAttack = true;
                Send(CommandList.SEND_TROOPS, sender);

                Assert.Equal(3, run.Alice.Units.Count);
                Assert.NotNull(run.Alice.Units[1].TradingPayload);
                Assert.Equal(TroopsOrderId.Robbery, run.Alice.Units[2].TroopsPayload.Order);
                Assert.Equal(1, run.Alice.FreeCaravansCount);
            }
        }

        [Fact]
        public void CancelUnitOfAnAttackIsRefused()
        {
            using (var run = new SendRun())
            {
                Send(CommandList.SEND_TROOPS, Troops(run, 20, TroopsOrderId.Attack));
                var order = new CancelUnitOrder { Account = run.Alice, AttackId = run.Alice.Units.Last().Id };

                Assert.Equal("the order cannot be cancelled", Assert.Throws<GameServerException>(() => order.Send()).Message);
                Assert.Equal(2, run.Alice.Units.Count);
            }
        }

        [Fact]
        public void SendCaravanOfTheNamedAccountCarriesItsResources()
        {
            using (var run = new SendRun())
            {
                Send(CommandList.SEND_CARAVAN, new SendCaravanCommandSender { TargetUserID = 101, Resources = new Resources { Titanite = 700 } }, "1002");

                Assert.Equal(1800, run.Bob.Resources.Titanite);
                Assert.Equal(700, run.Bob.Units.Single().TradingPayload.Resources.Titanite);
                Assert.Equal(0, run.Bob.FreeCaravansCount);
                Assert.Single(run.Alice.Units);
            }
        }

        [Fact]
        public void SendResourcesGroupTakesUpToTheMaximumFromEachAccountUntilTheTotal()
        {
            using (var run = new SendRun())
            {
                Send(CommandList.SEND_RESOURCES_GROUP, new SendResourcesGroupCommandSender
                {
                    TargetUserID = 103,
                    SourceAccounts = new[] { run.Alice, run.Bob }.ToList(),
                    ResourceType = new ResourceVO("Uranium", "Uranium", null),
                    TotalResourceMaxCount = 1200,
                    MinimumFromAccount = 100,
                    MaximumFromAccount = 800
                });

                Assert.Equal(2200, run.Alice.Resources.Uranium);
                Assert.Equal(500, run.Bob.Resources.Uranium);
                Assert.Equal(400, run.Bob.Units.Single().TradingPayload.Resources.Uranium);
            }
        }
    }
}
