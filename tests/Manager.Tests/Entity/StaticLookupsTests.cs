using System;
using System.Collections.Generic;
using System.Drawing;
using Manager.Entity;
using Manager.Entity.Alliances;
using Manager.Entity.Alliances.GeneralsTower;
using Manager.Entity.Generals;
using Manager.Entity.Generals.Enums;
using Xunit;

namespace Manager.Tests.Entity
{
    [Collection("StaticData")]
    public class StaticLookupsTests
    {
        [Theory]
        [InlineData(4499, 1, 4)]
        [InlineData(4500, 4, 1)]
        [InlineData(5000, 2, 3)]
        [InlineData(5001, 3, 2)]
        public void SlotSizeSwapsForTheTurnedGateAndWalls(int slotId, int width, int height)
        {
            Assert.Equal(new Point(width, height), StaticDataSample.Load().SectorSlotsData.GetSlotSizeById(slotId));
        }

        [Fact]
        public void SlotSizeOfAnUnknownSlotThrows()
        {
            Assert.Throws<ApplicationException>(() => StaticDataSample.Load().SectorSlotsData.GetSlotSizeById(1));
        }

        [Fact]
        public void RaidAndMineTypesAndNamesAreLookedUpById()
        {
            var data = StaticDataSample.Load();

            Assert.Equal(2, data.RaidData.GetRaidLocationType(2).ID);
            Assert.Equal("Raiders camp", data.RaidData.GetRaidLocationTypeName(1));
            Assert.Equal(string.Empty, data.RaidData.GetRaidLocationTypeName(2));
            Assert.Equal(string.Empty, data.RaidData.GetRaidLocationTypeName(3));
            Assert.Equal(5, data.MineData.GetMineType(5).TypeId);
            Assert.Equal("Uranium mine", data.MineData.GetMineTypeName(5));
            Assert.Equal(string.Empty, data.MineData.GetMineTypeName(6));
        }

        [Theory]
        [InlineData(0, null)]
        [InlineData(99, 0)]
        [InlineData(100, 1)]
        [InlineData(499, 1)]
        [InlineData(100000, 2)]
        public void VipLevelIsTheLastOneThePointsReach(int points, int? level)
        {
            Assert.Equal(level, StaticDataSample.Load().VipData.GetVipLevelInfoByPoints(points)?.Level);
        }

        [Fact]
        public void RequiredSkillLevelIsTheHighestAnySkillAsks()
        {
            var skills = StaticDataSample.Load().SkillData;

            Assert.Equal(5, skills.RequiredSkillLevelByType[1]);
            Assert.Equal(1, skills.RequiredSkillLevelByType[2]);
            Assert.False(skills.RequiredSkillLevelByType.ContainsKey(3));
            Assert.Equal(3, skills.GetSkillTypeByID(3).ID);
        }

        [Fact]
        public void TowerSegmentsFollowTheLevels()
        {
            var tower = StaticDataSample.Load().GeneralsTowerData;

            Assert.Equal(1, tower.GetSegmentByLevel(7).SegmentNumber);
            Assert.Null(tower.GetSegmentByLevel(10));
            Assert.Equal(10, tower.TowerLevelsCount());
            Assert.Same(tower.GeneralsTowerSegments[1].Levels[2], tower.GetTowerLevelInfo(7));
            Assert.Null(tower.GetTowerLevelInfo(10));
            Assert.True(tower.IsMilestoneLevel(4));
            Assert.False(tower.IsMilestoneLevel(5));
        }

        [Theory]
        [InlineData(new[] { 3, 3 }, 0)]
        [InlineData(new[] { 4, 3 }, 1)]
        [InlineData(new[] { 5, 6 }, 2)]
        public void UnfreezePriceGrowsWithTheExtraUsagesAndStopsAtTheLast(int[] usagesAvailable, int priceIndex)
        {
            StaticDataManager.Data = StaticDataSample.Load();
            var attempts = new List<GeneralUsageAttempt>();
            foreach (var available in usagesAvailable)
                attempts.Add(new GeneralUsageAttempt { UsagesAvailable = available });

            Assert.Same(StaticDataManager.Data.GeneralsTowerData.GeneralTypeUnfreezePrices[priceIndex], new AllianceGeneralsTowerData().GetUnfreezePrice(attempts));
        }

        [Fact]
        public void TypeIdsAndSeasonsTellTheirCasesApart()
        {
            Assert.True(Manager.Entity.Scene.Types.Info.BuildingTypeIdHelper.IsTower(Manager.Entity.Scene.Types.Info.BuildingTypeId.WallLevel1Tower));
            Assert.False(Manager.Entity.Scene.Types.Info.BuildingTypeIdHelper.IsTower(Manager.Entity.Scene.Types.Info.BuildingTypeId.GunTurrets));
            Assert.NotEqual((int)Manager.Entity.Scene.Types.Info.BlackMarketItemsTypeId.BOOST_RESOURCES_MONEY, (int)Manager.Entity.Scene.Types.Info.BlackMarketItemsTypeId.BOOST_RESOURCES_FUTURE_PLASMA);
            Assert.NotEqual((int)Manager.Entity.Quests.Completions.QuestCompletionByServer.Codes.BeatMonster, (int)Manager.Entity.Quests.Completions.QuestCompletionByServer.Codes.CompleteResourceConversionJob);
            var spring = new Manager.Entity.Loyalty.LoyaltyProgramSeasonData { SeasonStartDate = new Manager.Entity.Loyalty.SeasonStartDateTime { Month = 3, Day = 1 } };
            var summer = new Manager.Entity.Loyalty.SeasonStartDateTime { Month = 6, Day = 1 };
            Assert.False(spring.IsCurrentSeason(summer, new DateTime(2026, 2, 15)));
            Assert.True(spring.IsCurrentSeason(summer, new DateTime(2026, 5, 15)));
        }

        [Fact]
        public void MonsterLevelInfoIsOneBased()
        {
            var monsters = StaticDataSample.Load().MonsterData;

            Assert.Equal(300, monsters.GetMonsterLevelInfoByLevel(3).MonsterHitPoints);
            Assert.Null(monsters.GetMonsterLevelInfoByLevel(4));
        }

        [Theory]
        [InlineData(GeneralSkillTypeIdEnum.INFANTRY_BONUS, 0, 50)]
        [InlineData(GeneralSkillTypeIdEnum.ARMOURED_BONUS, 1, 137.5)]
        [InlineData(GeneralSkillTypeIdEnum.AIR_BONUS, 1, 0)]
        public void GeneralPowerAddsAwakeningThenSharpening(GeneralSkillTypeIdEnum skill, int sharpening, double power)
        {
            const GeneralTypeIdEnum type = GeneralTypeIdEnum.SECTOR_ATTACK_GENERAL1;
            var generals = new StaticGeneralsData
            {
                GeneralTypeInfos = new Dictionary<GeneralTypeIdEnum, GeneralTypeInfo>
                {
                    [type] = new GeneralTypeInfo { SkillTypes = new List<GeneralSkillTypeIdEnum> { GeneralSkillTypeIdEnum.ARMOURED_BONUS, GeneralSkillTypeIdEnum.INFANTRY_BONUS } }
                },
                GeneralsTypesGroups = new Dictionary<GeneralTypeIdEnum, int> { [type] = 7 },
                Power = new Dictionary<int, Dictionary<GeneralRarityEnum, Dictionary<GeneralRankEnum, Dictionary<int, GeneralLevelInfo>>>>
                {
                    [7] = new Dictionary<GeneralRarityEnum, Dictionary<GeneralRankEnum, Dictionary<int, GeneralLevelInfo>>>
                    {
                        [GeneralRarityEnum.FIRST_RARITY] = new Dictionary<GeneralRankEnum, Dictionary<int, GeneralLevelInfo>>
                        {
                            [GeneralRankEnum.ONE_STAR] = new Dictionary<int, GeneralLevelInfo> { [3] = new GeneralLevelInfo { SkillPowers = new List<double> { 100, 40 } } }
                        }
                    }
                },
                AwakeningBonusByLevel = new Dictionary<int, int> { [2] = 25 },
                SkillSharpeningByLevel = new Dictionary<int, int> { [0] = 0, [1] = 10 },
            };

            Assert.Equal(power, generals.GeneralSkillPowerBy(type, GeneralRarityEnum.FIRST_RARITY, GeneralRankEnum.ONE_STAR, 3, 2, skill, sharpening));
        }
    }
}
