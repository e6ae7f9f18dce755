using Manager.Entity;
using Manager.Entity.Map;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;
using Manager.Requests.Units;
using Xunit;

namespace Manager.Tests.Entity
{
    public class SendUnitRequestTests
    {
        static readonly MapPos Pos = new MapPos();

        [Fact]
        public void AttackOnAUserCarriesTroopsGeneralsAndTheKnownPosition()
        {
            var troops = new Troops { Pehotinec = 4 };

            var item = new SendUnitRequest(1, 2, TroopsOrderId.Attack, troops, new Troops(), new System.Collections.Generic.List<int> { 9 }, MapObjectTypeId.USER_OR_LOCATION, Pos).UserRefreshCmd;

            Assert.Equal(TroopsOrderId.Attack, item.TroopsPayload.Order);
            Assert.Same(troops, item.TroopsPayload.TroopsSectorEntity.Troops);
            Assert.Equal(new[] { 9 }, item.TroopsPayload.GeneralsSquad.GeneralIds);
            Assert.Null(item.BunkerTroopsEntity);
            Assert.Same(Pos, item.KnownTargetMapPos);
        }

        [Theory]
        [InlineData(1, 1, TroopsOrderId.Attack, MapObjectTypeId.USER_OR_LOCATION)]
        [InlineData(1, -2, TroopsOrderId.Attack, MapObjectTypeId.USER_OR_LOCATION)]
        [InlineData(1, 2, TroopsOrderId.Attack, MapObjectTypeId.RAID_LOCATION)]
        [InlineData(1, 2, TroopsOrderId.Return, MapObjectTypeId.USER_OR_LOCATION)]
        [InlineData(1, 2, TroopsOrderId.Resources, MapObjectTypeId.USER_OR_LOCATION)]
        [InlineData(1, 2, TroopsOrderId.Draws, MapObjectTypeId.USER_OR_LOCATION)]
        [InlineData(1, 2, TroopsOrderId.Bunker, MapObjectTypeId.USER_OR_LOCATION)]
        [InlineData(1, 2, TroopsOrderId.Caravan, MapObjectTypeId.USER_OR_LOCATION)]
        [InlineData(1, 2, TroopsOrderId.CaravanEmpty, MapObjectTypeId.USER_OR_LOCATION)]
        public void NoPositionForOwnOrNonUserTargetsAndNonCombatOrders(int owner, int target, TroopsOrderId order, MapObjectTypeId targetType)
        {
            var item = new SendUnitRequest(owner, target, order, new Troops { Pehotinec = 1 }, targetType, Pos).UserRefreshCmd;

            Assert.Null(item.KnownTargetMapPos);
            Assert.Null(item.TroopsPayload.GeneralsSquad);
        }

        [Fact]
        public void CaravanCarriesOnlyTheResources()
        {
            var resources = new Resources();

            var item = new SendUnitRequest(1, 2, resources).UserRefreshCmd;

            Assert.Same(resources, item.TradingPayload.Resources);
            Assert.Null(item.TroopsPayload);
            Assert.Null(item.KnownTargetMapPos);
        }
    }
}
