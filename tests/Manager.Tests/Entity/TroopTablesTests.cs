using System.Linq;
using System.Runtime.CompilerServices;
using Manager.Entity.Scene.Types;
using Manager.Model.Entity;
using Xunit;

namespace Manager.Tests.Entity
{
    using Enums = Manager.Model.Entity.Enums;

    public class TroopTablesTests
    {
        static TroopTablesTests()
        {
            // The program's start builds the tables once.
            RuntimeHelpers.RunClassConstructor(typeof(Program).TypeHandle);
        }

        [Fact]
        public void StartBuildsEachFactionsTableWithItsIdsAndSortValues()
        {
            var scout = Enums.GetTroopsVO(100001);
            Assert.Equal("EggScout", scout.Name);
            Assert.Equal("1", scout.Tnum);
            Assert.True(scout.IsAttack);
            Assert.Equal(new[] { 10011, 10012, 10013 }, new[] { 100001, 100002, 100003 }.Select(id => Enums.GetTroopsVO(id).Sort));
            Assert.Same(Enums.GetTroopsVO(100002), YaderkaUnits.Ytype2);
            Assert.False(Enums.GetTroopsVO(100004).IsAttack);

            var deckhand = Enums.GetTroopsVO("Deckhand");
            Assert.Equal(200001, deckhand.TroopsID);
            Assert.Equal(0, deckhand.Sort);
            Assert.False(deckhand.AddToDynamicTable);

            Assert.Equal(new[] { 30010, 30011, 30020, 30021 }, new[] { 300001, 300002, 300003, 300004 }.Select(id => Enums.GetTroopsVO(id).Sort));
            Assert.Equal("Squire", Enums.GetTroopsVO(300001).Name);
            Assert.False(Enums.HasTroopsVO("Luk2"));
            Assert.False(Enums.HasTroopsVO("Luk1"));

            Assert.Equal(40010, Enums.GetTroopsVO(400001).Sort);
            Assert.True(Enums.GetTroopsVO(400001).AddToDynamicTable);
            Assert.Equal(new[] { GeoSceneObjectType.Sparta }, Enums.GetTroopsVO(600007).GeoSceneObjectTypeList);
            Assert.Equal(60016, Enums.GetTroopsVO(600007).Sort);
            Assert.Equal(7 * 5, Enums.TroopsVOList.Count);
        }

        [Fact]
        public void StoreCapacitiesFollowTheThresholds()
        {
            var settings = Manager.Model.Entity.Settings.Instance;
            Assert.Equal(60, Enums.GetMinStoreCapacity(1, 2));
            Assert.Equal(55, Enums.GetMinStoreCapacity(1, 1));
            Assert.Equal(1800, Enums.GetMaxStoreCapacity(3));

            settings.MinStoreCapacity = 70;
            settings.MaxStoreCapacityNoStore = true;
            try
            {
                Assert.Equal(70, Enums.GetMinStoreCapacity(1, 2));
                Assert.Equal(1890, Enums.GetMaxStoreCapacity(3));
            }
            finally
            {
                settings.MinStoreCapacity = 0;
                settings.MaxStoreCapacityNoStore = false;
            }
        }

        [Fact]
        public void QueueItemReadsBackWhatItWrites()
        {
            var item = new TroopsCountQueueEntity { TroopsVO = Enums.GetTroopsVO(400007), Count = 42 }.ToQueueItem();

            Assert.Equal("399996" + "00042", item);
            var read = TroopsCountQueueEntity.Create(item);
            Assert.Same(Enums.GetTroopsVO(400007), read.TroopsVO);
            Assert.Equal(42, read.Count);
            Assert.Null(TroopsCountQueueEntity.Create("12345600042"));
        }
    }
}
