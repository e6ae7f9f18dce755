using System.Collections.Generic;
using Manager.Entity.Scene.Types.Info;
using Xunit;

namespace Manager.Tests.Entity
{
    [Collection("StaticData")]
    public class StaticDataResponseTests
    {
        [Fact]
        public void SampleGivesTypesItemsTroopGroupsAndCaravanLimits()
        {
            var data = StaticDataSample.Load();

            Assert.Equal(108, data.GetObjectType(108).ID);
            Assert.Null(data.GetObjectType(4242));
            Assert.Equal(3600, data.GetBlackMarketItem(7).LifeTime);
            Assert.Null(data.GetBlackMarketItem(9));
            // 33 and 53..58 stay out of the groups; the _2 groups join their regular group.
            Assert.Equal(new List<int> { 1, 2 }, data.GetTroopsTypeIdsByRegularTroopsGroupId(TroopsGroupId.INFANTRY));
            Assert.Equal(new List<int> { 3 }, data.GetTroopsTypeIdsByRegularTroopsGroupId(TroopsGroupId.ARMOURED));
            Assert.Null(data.GetTroopsTypeIdsByRegularTroopsGroupId(TroopsGroupId.AEROSPACE));
            // 20 % top level x limit 3, known users 15, top VIP level 25: 1000 + 100 %.
            Assert.Equal(2000, data.GetMaxCaravanCapacity());
            Assert.Equal(6, data.GetMaxCaravanQuantity());
        }

        [Fact]
        public void LookupsAreEmptyUntilTheirDataIsAssigned()
        {
            var data = new Manager.Requests.StaticDataResponse();

            Assert.Null(data.GetObjectType(1));
            Assert.Null(data.GetBlackMarketItem(1));
            data.BlackMarketData = new Manager.Entity.Static.BlackMarket.StaticBlackMarketData();
            Assert.Null(data.GetBlackMarketItem(1));
        }
    }
}
