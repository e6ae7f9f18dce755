using System.Collections.Generic;
using System.Linq;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;
using Manager.Model;
using Manager.Model.Games;
using Manager.Requests;
using Xunit;
using GameDefinition = Manager.Model.Games.Game;

namespace Manager.Tests.Games
{
    [Collection("Program")]
    public class GameDefinitionsTests
    {
        [Fact]
        public void StartedProgramsGameGivesItsNamesImagesAndTroopIds()
        {
            var settings = Program.Initialize();
            var game = GameDefinition.Instance;

            Assert.Equal("mgame", settings.Game);
            Assert.IsType<MilitaryGame>(game);
            Assert.Equal("Плутоний", game.GetName(GameDefinition.Names.RESOURCE_NAME_URANIUM));
            Assert.Equal("Passives", game.GetName("SACOLUMN_Passives"));
            Assert.Equal("Хаотики", game.GetName("RESOURCE_NAME_MONEY"));
            Assert.True(game.GetImage(GameDefinition.Images.RESOURCE_IMAGE_TITANITE).Width > 0);
            Assert.Null(game.GetImage(GameDefinition.Images.RESOURCE_IMAGE_GOLDMONEY));
            Assert.True(game.IsTroopsId(10490) && game.IsTroopsId(91) && game.IsTroopsId(12001));
            Assert.False(game.IsTroopsId(88) || game.IsTroopsId(10492));
            Assert.Equal("s", game.Prefix);
            Assert.Equal("mgame", Model.Users.BaseUtility.Instance.CurrentGameType());
        }

        [Fact]
        public void EachGameKeepsItsOwnTroopIdsAndFallsBackToTheBaseForWhatItLeaves()
        {
            var games = new GameDefinition[] { new MilitaryGame(), new PiratesGame(), new RulesOfWarGame(), new SpartaGame() };
            Assert.Equal(new[] { "mgame", "pgame", "mg", "sgame" }, games.Select(g => ((IGame)g).Name));
            foreach (var game in games)
                game.TroopsIdString = game.TroopsIdString;
            Assert.Equal(new[] { true, false, false, false }, games.Select(g => g.IsTroopsId(10490)));
            Assert.Equal("Уран", games[3].GetName(GameDefinition.Names.RESOURCE_NAME_URANIUM));
            Assert.Equal(3 * 24 * 60 * 60, games[3].FreeBoostTime);
            Assert.Equal(new[] { false, false, false, true }, games.Select(g => g.ArtefactsEnabled));

            var sparta = games[3];
            sparta.TroopsIdString = "5,9-7,1-3";
            Assert.Equal(new[] { 1, 2, 3, 5 }, Enumerable.Range(0, 12).Where(sparta.IsTroopsId));
            Assert.ThrowsAny<System.FormatException>(() => sparta.TroopsIdString = "1,,2");
        }

        /// <summary>A game that patches the static data as a game class's FixStaticData does.</summary>
        private class PatchingGame : GameDefinition
        {
            public RequiredObject Required;

            public override void FixStaticData(StaticDataResponse data)
            {
                FixRequiredItem(data, BuildingTypeId.Senate, Required);
                FixTroopsKindId(data, (TroopsTypeId)5, TroopsKindId.RECON);
            }
        }

        [Theory]
        [InlineData(5, 3, "5:3 7:1", true)]
        [InlineData(9, 1, "5:2 7:1 9:1", true)]
        [InlineData(5, 2, "5:2 7:1", false)]
        public void FixStaticDataReplacesOrAddsTheBuildingsRequirementAndSetsTheTroopsKind(int objectId, int level, string expected, bool replaced)
        {
            var senate = new GeoSceneObjectType { ID = (int)BuildingTypeId.Senate, BuildingInfo = new BuildingTypeInfo() };
            var old = new List<RequiredObject> { new RequiredObject { ObjectId = 5, Level = 2 }, new RequiredObject { ObjectId = 7, Level = 1 } };
            senate.RequiredObjects = old;
            var troops = new GeoSceneObjectType { ID = 5 };
            var withData = new GeoSceneObjectType { ID = 5, Data = new GeoSceneObject { TypeID = 5 } };
            var data = new StaticDataResponse { GeoSceneObjectTypes = new List<GeoSceneObjectType> { senate, troops, withData } };

            new PatchingGame { Required = new RequiredObject { ObjectId = objectId, Level = level } }.FixStaticData(data);

            Assert.Equal(expected, string.Join(" ", senate.RequiredObjects.Select(r => r.ObjectId + ":" + r.Level)));
            Assert.Equal(replaced, !ReferenceEquals(old, senate.RequiredObjects));
            Assert.Equal(TroopsKindId.RECON, troops.Data.TroopsKindId);
            Assert.Equal(5, withData.Data.TypeID);
            Assert.Equal(TroopsKindId.RECON, withData.Data.TroopsKindId);
        }
    }
}
