/*
 * Holds the game's static tables and tuning values sent by the server, and builds lookups over two
 * of them as they are assigned. Assigning GeoSceneObjectTypes rebuilds an id-to-type map and lists
 * of troop type ids per regular troops group, and assigning BlackMarketData rebuilds an id-to-item
 * map. GetObjectType, GetTroopsTypeIdsByRegularTroopsGroupId and GetBlackMarketItem read these
 * maps and return null before any assignment or on a miss. Caravan limits are summed over the
 * building types, and troop kinds are matched by type id against the Enums troop table.
 */
using Manager.Entity;
using Manager.Entity.Alliances.ActivityData;
using Manager.Entity.BattlePass;
using Manager.Entity.DragonAbilities.Data;
using Manager.Entity.Generals;
using Manager.Entity.Generals.Monster;
using Manager.Entity.Generals.Tower;
using Manager.Entity.Loyalty;
using Manager.Entity.PuzzleGacha;
using Manager.Entity.QuickAchievements;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Static;
using Manager.Entity.Static.BlackMarket;
using Manager.Entity.TroopsTier;
using Manager.Entity.Users.Troops;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Requests
{
    [DataContract]
    public class StaticDataResponse
    {
        public const int MaxActiveRaidLocations = 24;
        public const int MaxActiveLocationsConst = 100;

        /// <summary>
        /// Backing fields with initial values for MinimalMoneyBalance and the two degradation
        /// bounds; these values hold until the matching setter runs, after which the assigned value
        /// replaces them.
        /// </summary>
        private double _minimalMoneyBalance = -100000.0;

        private double _minDegradationMiningValue = 100.0;

        private double _maxDegradationMiningValue = 200.0;

        /// <summary>
        /// Backs GeoSceneObjectTypes and keeps the same list object the caller assigned, so items
        /// added or removed later are not reflected in the lookups the setter built.
        /// </summary>
        private List<GeoSceneObjectType> _types;

        /// <summary>
        /// Id-to-type lookup over _types, rebuilt only in CreateGeoSceneObjectTypeHash; null until
        /// GeoSceneObjectTypes is first assigned.
        /// </summary>
        private Dictionary<int, GeoSceneObjectType> _geoSceneObjectTypesHash;

        private Dictionary<int, BlackMarketItemRaw> _blackMarketDataItemHash;

        private StaticBlackMarketData _blackMarketData;

        /// <summary>
        /// Filled in the same pass that builds the type lookup; each list holds troop type ids in
        /// _types order, and the internal setter keeps code outside this assembly from replacing
        /// the dictionary.
        /// </summary>
        public Dictionary<TroopsGroupId, List<int>> TroopsTypeIdsByRegularTroopsGroupId { get; internal set; }

        /// <summary>
        /// The object types that are buildings.
        /// </summary>
        public List<GeoSceneObjectType> BuildingTypes =>
            _types?.FindAll(t => t.BuildingInfo != null);

        [DataMember(Name = "sot")]
        public List<GeoSceneObjectType> GeoSceneObjectTypes
        {
            get
            {
                return _types;
            }
            set
            {
                _types = value;
                // Rebuilding here keeps both lookups in step with the list on every assignment,
                // including an assignment of null, which leaves them empty rather than stale.
                CreateGeoSceneObjectTypeHash();
            }
        }

        /// <summary>
        /// Starts from fresh dictionaries so entries from a previous list never survive. When ids
        /// repeat, the first type in list order is the one GetObjectType returns, but every
        /// duplicate with troop info still adds its id again to the group lists.
        /// </summary>
        private void CreateGeoSceneObjectTypeHash()
        {
            _geoSceneObjectTypesHash = new Dictionary<int, GeoSceneObjectType>();
            TroopsTypeIdsByRegularTroopsGroupId = new Dictionary<TroopsGroupId, List<int>>();
            // A null list still leaves both dictionaries allocated and empty, so the getters then
            // return null for each key rather than because a map is missing.
            if (_types == null)
            {
                return;
            }

            foreach (GeoSceneObjectType type in _types)
            {
                if (!_geoSceneObjectTypesHash.ContainsKey(type.ID))
                {
                    _geoSceneObjectTypesHash[type.ID] = type;
                }

                // Only types with troop info are grouped; buildings and other objects go into the
                // id lookup alone.
                if (type.TroopsInfo != null)
                {
                    UpdateTroopsGroupIdDictionary(type);
                }
            }
        }

        /// <summary>
        /// Files a troop type's id under its regular group and creates that group's list on first
        /// use. Example: two types with ids 10 and 12 whose groups convert to the same regular
        /// group end up in the list [10, 12].
        /// </summary>
        private void UpdateTroopsGroupIdDictionary(GeoSceneObjectType t)
        {
            // Type ids 33 and 53 through 58 are left out of every group list, though they remain
            // in the id lookup because that entry was added first.
            if (t.ID == 33)
            {
                return;
            }
            if (t.ID >= 53 && t.ID <= 58)
            {
                return;
            }

            // Keys are the value ToRegularGroupId returns for the type's group, so
            // GetTroopsTypeIdsByRegularTroopsGroupId finds these lists only when called with a
            // group in that converted form.
            TroopsGroupId id = TroopsGroupIdHelper.ToRegularGroupId(t.TroopsInfo.GroupId);
            if (!TroopsTypeIdsByRegularTroopsGroupId.ContainsKey(id))
            {
                TroopsTypeIdsByRegularTroopsGroupId[id] = new List<int>();
            }

            TroopsTypeIdsByRegularTroopsGroupId[id].Add(t.ID);
        }

        /// <summary>
        /// Follows the same pattern as the type lookup: a fresh dictionary on each BlackMarketData
        /// assignment, left empty when the data or its Items list is null, and the first item kept
        /// when ids repeat.
        /// </summary>
        private void CreateBlackMarketDataHash()
        {
            _blackMarketDataItemHash = new Dictionary<int, BlackMarketItemRaw>();
            if (BlackMarketData == null)
            {
                return;
            }
            if (BlackMarketData.Items == null)
            {
                return;
            }
            foreach (BlackMarketItemRaw item in BlackMarketData.Items)
            {
                if (!_blackMarketDataItemHash.ContainsKey(item.ID))
                {
                    _blackMarketDataItemHash[item.ID] = item;
                }
            }
        }

        [DataMember(Name = "cl")]
        public LocaleUtil LocaleUtil { get; set; }

        [DataMember(Name = "nbe")]
        public bool NewBalanceEnabled { get; set; }

        [DataMember(Name = "cc")]
        public double CaravanCapacity { get; set; }

        [DataMember(Name = "cs")]
        public double CaravanSpeed { get; set; }

        /// <summary>
        /// DefaultValue is only metadata; the property itself starts at 0, not 100, unless
        /// something assigns it. The same applies to UserMessagesPerDayLimit and
        /// MaximumBattleReportLossesThreshold.
        /// </summary>
        [DataMember(Name = "rt")]
        [DefaultValue(100)]
        public int FreeTroopsMaxOrderSize { get; set; }

        [DataMember(Name = "ku")]
        public StaticKnownUsersData KnownUsersData { get; set; }

        [DataMember(Name = "tps")]
        public int TroopsPerSceneObject { get; set; }

        /// <summary>
        /// Hours for instant sending of cities
        /// </summary>
        [DataMember(Name = "ih")]
        public List<double> InstantObjectHours { get; set; }

        [DataMember(Name = "mp")]
        public double InstantObjectMinPrice { get; set; }

        [DataMember(Name = "xp")]
        public double InstantObjectMaxPrice { get; set; }

        [DataMember(Name = "it")]
        public double InstantTroopsOrderPricePerHour { get; set; }

        [DataMember(Name = "zp")]
        public double InstantTroopsOrderMinPrice { get; set; }

        [DataMember(Name = "bw")]
        public double BankAndWarehousePriceAndTimeCoef { get; set; }

        [DataMember(Name = "al")]
        public double AdditionalStorage { get; set; }

        [DataMember(Name = "trb")]
        public Resources FreeTechnologiesResearchedMiningBonusCoeff { get; set; }

        [DataMember(Name = "brt")]
        public bool BonusReducesTime { get; set; }

        [DataMember(Name = "lpd")]
        public int LoaltyProgramDays { get; set; }

        [DataMember(Name = "lpb")]
        public int LoaltyProgramGoldMoneyBonus { get; set; }

        [DataMember(Name = "sud")]
        public int SkilledUserDays { get; set; }

        [DataMember(Name = "sul")]
        public int SkilledUserLevel { get; set; }

        [DataMember(Name = "nul")]
        public int NoviceUserLevel { get; set; }

        [DataMember(Name = "sad")]
        public StaticAchievementData AchievementData { get; set; }

        [DataMember(Name = "smd")]
        public StaticMineData MineData { get; set; }

        [DataMember(Name = "uml")]
        [DefaultValue(250)]
        public int UserMessagesPerDayLimit { get; set; }

        [DataMember(Name = "bt")]
        [DefaultValue(5)]
        public int MaximumBattleReportLossesThreshold { get; set; }

        [DataMember(Name = "scd")]
        public StaticCyborgData CyborgData { get; set; }

        [DataMember(Name = "ad")]
        public StaticArtifactData ArtifactData { get; set; }

        [DataMember(Name = "yd")]
        public StaticAllianceData AllianceData { get; set; }

        [DataMember(Name = "acd")]
        public StaticAllianceCityData AllianceCityData { get; set; }

        [DataMember(Name = "aap")]
        public AllianceActivityStaticData AllianceActivityData { get; set; }

        [DataMember(Name = "td")]
        public StaticTowerData TowerData { get; set; }

        [DataMember(Name = "bk")]
        public StaticBlackMarketData BlackMarketData
        {
            get
            {
                return _blackMarketData;
            }
            set
            {
                _blackMarketData = value;
                // The setter is the only place the item lookup is rebuilt, so editing
                // BlackMarketData.Items in place afterwards leaves GetBlackMarketItem answering
                // from the old contents.
                CreateBlackMarketDataHash();
            }
        }

        [DataMember(Name = "lp")]
        public StaticLoyaltyProgramData LoyaltyProgramData { get; set; }

        [DataMember(Name = "rd")]
        public StaticRaidData RaidData { get; set; }

        [DataMember(Name = "sa")]
        public StaticSkillData SkillData { get; set; }

        [DataMember(Name = "at")]
        public StaticDragonAbilitiesData DragonAbilitiesData { get; set; }

        [DataMember(Name = "bc")]
        public StaticResourcesConversionData ResourcesConversionData { get; set; }

        [DataMember(Name = "sc")]
        public StaticConstructionData ConstructionData { get; set; }

        [DataMember(Name = "vd")]
        public StaticVipData VipData { get; set; }

        [DataMember(Name = "id")]
        public StaticInventoryData InventoryData { get; set; }

        [DataMember(Name = "ti")]
        public StaticTroopsTiersData TroopsTiersData { get; set; }

        [DataMember(Name = "mla")]
        public double MaxLevelAttack { get; set; }

        [DataMember(Name = "mlr")]
        public double MaxLevelRobbery { get; set; }

        [DataMember(Name = "mlf")]
        public double MaxLevelReinforcement { get; set; }

        [DataMember(Name = "mlo")]
        public double MaxLevelOccupation { get; set; }

        /// <summary>
        /// The mining coefficients of an occupied location, common and science, on the map and in deep space.
        /// </summary>
        [DataMember(Name = "omc")]
        public double OccupationMiningCoeff { get; set; }

        [DataMember(Name = "omcd")]
        public double OccupationMiningCoeffDeepSpace { get; set; }

        [DataMember(Name = "oms")]
        public double OccupationMiningCoeffScience { get; set; }

        [DataMember(Name = "omsd")]
        public double OccupationMiningCoeffScienceDeepSpace { get; set; }

        /// <summary>
        /// Chooses between the two common occupation coefficients by location;
        /// GetMiningCoeffScience below makes the same choice between the two science coefficients.
        /// </summary>
        public double GetMiningCoeff(bool isDeepSpace)
        {
            return isDeepSpace ? OccupationMiningCoeffDeepSpace : OccupationMiningCoeff;
        }

        public double GetMiningCoeffScience(bool isDeepSpace)
        {
            return isDeepSpace ? OccupationMiningCoeffScienceDeepSpace : OccupationMiningCoeffScience;
        }

        [DataMember(Name = "mt")]
        public int MaxTowersPerSector { get; set; }

        [DataMember(Name = "mg")]
        public int MaxGatesPerSector { get; set; }

        [DataMember(Name = "dpg")]
        public int DefenseObjectsPerGates { get; set; }

        [DataMember(Name = "mdo")]
        public int MaxDefenseObjects { get; set; }

        [DataMember(Name = "rlmax")]
        public int RaidLevelupLocationMaxLevel { get; set; }

        [DataMember(Name = "mmb")]
        public double MinimalMoneyBalance
        {
            get
            {
                return _minimalMoneyBalance;
            }
            set
            {
                _minimalMoneyBalance = value;
            }
        }

        /// <summary>
        /// Минимальная стоимость затрат на N% повышения 
        /// степени разграбленности локации района рейдов.
        /// </summary>        
        [DataMember(Name = "dmin")]
        public double MinDegradationMiningValue
        {
            get
            {
                return _minDegradationMiningValue;
            }
            set
            {
                _minDegradationMiningValue = value;
            }
        }

        /// <summary>
        /// Максимальная стоимость затрат на N% повышения 
        /// степени разграбленности локации района рейдов.
        /// </summary>        
        [DataMember(Name = "dmax")]
        public double MaxDegradationMiningValue
        {
            get
            {
                return _maxDegradationMiningValue;
            }
            set
            {
                _maxDegradationMiningValue = value;
            }
        }

        [DataMember(Name = "brl")]
        public int BonusRefreshesMaxCountRaid { get; set; }

        ///<summary>
        ///Макс. кол-во активных локаций.
        ///</summary>        
        [DataMember(Name = "rla")]
        public int MaxActiveLocations { get; set; }

        ///<summary>
        ///Макс. кол-во одновременно сгенерированных локаций на обновление.
        ///</summary>        
        [DataMember(Name = "rlr")]
        public int MaxNewLocationsPerRefresh { get; set; }

        [DataMember(Name = "tt")]
        public StaticSlotsManager SectorSlotsData { get; set; }

        public bool HasSlots => SectorSlotsData != null;

        [DataMember(Name = "gen")]
        public StaticGeneralsData GeneralsData { get; set; }

        [DataMember(Name = "sgmd")]
        public StaticMonsterData MonsterData { get; set; }

        [DataMember(Name = "gt")]
        public StaticGeneralsTowerData GeneralsTowerData { get; set; }

        [DataMember(Name = "aqd")]
        public StaticQuickAchievementsData QuickAchievementsData { get; set; }

        [DataMember(Name = "pd")]
        public StaticPuzzleData PuzzleData { get; set; }

        [DataMember(Name = "sbd")]
        public StaticBattlePassData BattlePassData { get; set; }

        [DataMember(Name = "dr")]
        public StaticDailyRewardData DailyRewardData { get; set; }

        [DataMember(Name = "sue")]
        public StaticSpecialUnitsEventData SpecialUnitsEventData { get; set; }

        [DataMember(Name = "slp")]
        public StaticSeasonLoyaltyProgramData SeasonLoyaltyProgramData { get; set; }

        /// <summary>
        /// The units of each game (by game name) as the send-troops window shows them.
        /// </summary>
        [DataMember(Name = "tui")]
        public Dictionary<string, List<TroopsInformationInfo>> TroopsTypeUnitInfos { get; set; }

        /// <summary>
        /// The attack and defence attributes of a sector and its bunker.
        /// </summary>
        [DataMember(Name = "ai")]
        public Dictionary<Manager.Model.Helpers.Enums.Resource, double> AttributeInfos { get; set; }

        [DataMember(Name = "sd")]
        public StaticSettingsData SettingsData { get; set; }

        /// <summary>
        /// Returns null both before GeoSceneObjectTypes has been assigned and when the id is
        /// absent, so a null result does not tell the two cases apart.
        /// </summary>
        public GeoSceneObjectType GetObjectType(int typeId)
        {
            if (_geoSceneObjectTypesHash == null)
            {
                return null;
            }

            if (!_geoSceneObjectTypesHash.ContainsKey(typeId))
            {
                return null;
            }

            return _geoSceneObjectTypesHash[typeId];
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so changes made by a caller alter the
        /// grouping for every later caller. Returns null when the group has no entries or the map
        /// was never built.
        /// </summary>
        public List<int> GetTroopsTypeIdsByRegularTroopsGroupId(TroopsGroupId troopsGroupId)
        {
            if (TroopsTypeIdsByRegularTroopsGroupId == null)
            {
                return null;
            }

            if (!TroopsTypeIdsByRegularTroopsGroupId.ContainsKey(troopsGroupId))
            {
                return null;
            }

            return TroopsTypeIdsByRegularTroopsGroupId[troopsGroupId];
        }

        /// <summary>
        /// Null for an unknown id, for an empty or null item list, or before BlackMarketData is
        /// first assigned.
        /// </summary>
        public BlackMarketItemRaw GetBlackMarketItem(int id)
        {
            if (_blackMarketDataItemHash == null)
            {
                return null;
            }

            if (!_blackMarketDataItemHash.ContainsKey(id))
            {
                return null;
            }

            return _blackMarketDataItemHash[id];
        }

        /// <summary>
        /// Raises the base CaravanCapacity by a percentage that adds up the building bonuses, the
        /// known-users boost and the bonus of the VIP level at MaxVipLevel. Example: with
        /// CaravanCapacity 1000, building terms of 15, a boost of 10 and no VIP bonus, sum is 25
        /// and the result is 1000 + 1000 × 0.25 = 1250.
        /// </summary>
        public double GetMaxCaravanCapacity()
        {
            double sum = 0;
            foreach (GeoSceneObjectType type in _types)
            {
                // A type counts only if it is a building with at least one level and a sale limit;
                // a limit equal to int.MaxValue is skipped so that it is not multiplied into the
                // sum.
                if (type.BuildingInfo != null && type.BuildingInfo.LevelInfos.Count > 0 && type.SaleableInfo != null && type.SaleableInfo.Limit != int.MaxValue)
                {
                    // The percent is taken from the level info for LevelInfos.Count and scaled by
                    // SaleableInfo.Limit, so a type with 5 percent and a limit of 3 adds 15.
                    sum += type.BuildingInfo.GetLevelInfo(type.BuildingInfo.LevelInfos.Count).CaravanCapacityPercent * type.SaleableInfo.Limit;
                }
            }

            sum += KnownUsersData.MaxCaravansCapacityBoost;
            // The VIP bonus is added only when VIP levels exist and that level's bonus is
            // positive, so a zero or negative bonus leaves the sum unchanged.
            if (VipData != null && VipData.VipLevels != null && VipData.VipLevels.Count != 0)
            {
                int maxVipLevel = VipData.MaxVipLevel;
                // The check and the sum both read CaravanCapacityBonus; MaxVipLevel is used
                // as a list index.
                if (VipData.VipLevels[maxVipLevel].CaravanCapacityBonus > 0)
                {
                    sum += VipData.VipLevels[maxVipLevel].CaravanCapacityBonus;
                }
            }
            return CaravanCapacity + CaravanCapacity * (sum / 100.0);
        }

        /// <summary>
        /// Counts caravans over the same building types as GetMaxCaravanCapacity, multiplying
        /// CaravanQuantity from the level info for LevelInfos.Count by SaleableInfo.Limit. No base,
        /// known-users or VIP term is added, so with no qualifying types the result is 0.
        /// </summary>
        public int GetMaxCaravanQuantity()
        {
            int num = 0;
            foreach (GeoSceneObjectType type in _types)
            {
                if (type.BuildingInfo != null && type.BuildingInfo.LevelInfos.Count > 0 && type.SaleableInfo != null && type.SaleableInfo.Limit != int.MaxValue)
                {
                    num += type.BuildingInfo.GetLevelInfo(type.BuildingInfo.LevelInfos.Count).CaravanQuantity * type.SaleableInfo.Limit;
                }
            }
            return num;
        }

        #region Troop kinds of the troop tables
        /// <summary>
        /// The troop kinds of this data that the troop tables (Enums) hold under their type
        /// number, named as the game names them: the future kinds, or the others.
        /// </summary>
        public List<Manager.Model.Entity.TroopsVO> GetTroopsTypes(bool future)
        {
            var result = new List<Manager.Model.Entity.TroopsVO>();
            // A null type list is treated as empty, so the result is then an empty list rather
            // than null.
            foreach (GeoSceneObjectType type in _types ?? new List<GeoSceneObjectType>())
            {
                // A type matches only when it has troop info whose IsFuture equals the requested
                // flag and its id as text equals a row's Tnum in the Enums troop table; types with
                // no such row are dropped.
                var row = type.TroopsInfo == null || type.TroopsInfo.IsFuture != future ? null
                    : Manager.Model.Entity.Enums.TroopsVOList.Find(vo => vo.Tnum == type.ID.ToString());
                // Each entry is a new TroopsVO that takes its name from the type's ToString and
                // its ids from the table row, with the type's TroopsInfo attached.
                if (row != null)
                    result.Add(new Manager.Model.Entity.TroopsVO { Name = type.ToString(), TroopsID = row.TroopsID, Tnum = row.Tnum, Type = type.TroopsInfo });
            }
            return result;
        }

        /// <summary>
        /// Rebuilds the full non-future list on every call and returns the first kind with exactly
        /// that name, or null.
        /// </summary>
        public Manager.Model.Entity.TroopsVO FindTroopsType(string name)
        {
            return GetTroopsTypes(false).Find(vo => vo.Name == name);
        }

        /// <summary>
        /// With onlyFuture false, the ordinary kinds are searched too.
        /// </summary>
        public Manager.Model.Entity.TroopsVO FindFutureTroopsType(string name, bool onlyFuture)
        {
            // Future kinds are searched first, so a name present in both lists resolves to the
            // future kind; with onlyFuture true, a miss there returns null without the ordinary
            // search.
            return GetTroopsTypes(true).Find(vo => vo.Name == name) ?? (onlyFuture ? null : FindTroopsType(name));
        }
        #endregion
    }
}
