using System.Collections.Generic;
using System.Linq;
using Manager.Entity;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;
using Manager.Requests;
using Xunit;

namespace Manager.Tests.Entity
{
    [Collection("StaticData")]
    public class StaticDataManagerTests
    {
        static readonly int[] Ids = { 0, 1, 99, 100, 1049, 1050, 1101, 1102, 1150, 1199, 1200, 1265, 1266, 1296, 1297, 8999, 9000 };

        static void Load(IEnumerable<GeoSceneObjectType> types)
        {
            StaticDataManager.Data = new StaticDataResponse { GeoSceneObjectTypes = types.ToList() };
        }

        static List<int> IdsOf(string list)
        {
            switch (list)
            {
                case "Troops": return StaticDataManager.Troops.Select(t => t.ID).ToList();
                case "Technologies": return StaticDataManager.Technologies.Select(t => t.ID).ToList();
                case "Drawings": return StaticDataManager.Drawings.Select(t => t.ID).ToList();
                default: return StaticDataManager.Buildings.Select(t => t.ID).ToList();
            }
        }

        [Theory]
        [InlineData("Troops", new[] { 1, 99, 9000 })]
        [InlineData("Technologies", new[] { 1050, 1101, 1266, 1296 })]
        [InlineData("Drawings", new[] { 1150, 1199 })]
        [InlineData("Buildings", new[] { 100, 1049 })]
        public void WithoutInfoBlocksListsFallBackToIdRanges(string list, int[] expected)
        {
            Load(Ids.Select(id => new GeoSceneObjectType { ID = id }));

            Assert.Equal(expected, IdsOf(list));
        }

        [Fact]
        public void InfoBlocksDecideOverIdRanges()
        {
            Load(new[]
            {
                new GeoSceneObjectType { ID = 1 },
                new GeoSceneObjectType { ID = 5000, TroopsInfo = new TroopsTypeInfo() },
                new GeoSceneObjectType { ID = 5001, TechnologyInfo = new TechnologyTypeInfo() },
                new GeoSceneObjectType { ID = 5002, DrawingInfo = new DrawingTypeInfo() },
                new GeoSceneObjectType { ID = 5003, BuildingInfo = new BuildingTypeInfo() },
            });

            Assert.Equal(new[] { 5000 }, IdsOf("Troops"));
            Assert.Equal(new[] { 5001 }, IdsOf("Technologies"));
            Assert.Equal(new[] { 5002 }, IdsOf("Drawings"));
            Assert.Equal(new[] { 5003 }, IdsOf("Buildings"));
        }

        [Fact]
        public void ListsAreNullBeforeStaticDataIsLoaded()
        {
            StaticDataManager.Data = null;

            Assert.Null(StaticDataManager.Troops);
            Assert.Null(StaticDataManager.Buildings);
        }

        [Fact]
        public void FindRequiredKeepsInputOrderAndSkipsOtherKinds()
        {
            Load(Ids.Select(id => new GeoSceneObjectType { ID = id }));
            var required = new[] { 1199, 100, 1296, 1150, 1050, 4242 }.Select(id => new RequiredObject { TypeId = id }).ToList();

            Assert.Equal(1199, StaticDataManager.FindRequiredDrawingType(required).ID);
            Assert.Equal(new[] { 1199, 1150 }, StaticDataManager.FindRequiredDrawingTypes(required).Select(t => t.ID));
            Assert.Equal(new[] { 1296, 1050 }, StaticDataManager.FindRequiredTechnologies(required).Select(t => t.ID));
            Assert.Equal(new[] { 100 }, StaticDataManager.FindRequiredBuildings(required).Select(t => t.ID));
            Assert.Null(StaticDataManager.FindRequiredDrawingType(required.Skip(1).Take(2)));
        }
    }
}
