/*
 * Feature settings contracts, each pairing a static JsonAttribute string with short serialized
 * member names. Most flags are plain data members. QuickAchievementsSettings, like
 * OccupationSettings, has no serialized flag and reports Enabled only for instances produced by
 * deserialization. UnitSettings keeps MinutesMovingToRaidLocation at -1 unless the data supplies
 * "mr", using a field initializer for constructed instances and an OnDeserializing hook for
 * deserialized ones.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using Manager.Entity.DragonAbilities.Data;
using Manager.Entity.Units;
namespace Manager.Entity.Configs.JsonSetting
{
    /// <summary>
    /// None of the data members here is marked required, so a key missing from the data leaves its
    /// member at the default: false, 0 or null. The same holds for the other data contract classes
    /// in this file.
    /// </summary>
    [DataContract]
    public class MonthlyCarnivalSettings
    {
        /// <summary>
        /// Static, so the serializer neither reads nor writes it.
        /// </summary>
        public static string JsonAttribute = "mc";

        [DataMember(Name = "e")]
        public bool Enabled { get; set; }

        [DataMember(Name = "p")]
        public int PriceId { get; set; }

        [DataMember(Name = "r")]
        public int ResetDay { get; set; }

		[DataMember(Name = "l")]
		public int UserMinLevel { get; set; }
    }

    [DataContract]
    public class PeriodicQuestSettings
    {
        public static string JsonAttribute = "periodic_quests_settings:";

		[DataMember(Name = "e")]
		public bool Enabled { get; set; }

		[DataMember(Name = "l")]
	    public int MinRequiredUserLevel { get; set; }

		[DataMember(Name = "b")]
		public bool BoostEnabled { get; set; }
	}

	[DataContract]
	public class PuzzleSettings
	{
		public static string JsonAttribute = "puzzle_settings:";

		[DataMember(Name = "e")]
		public bool Enabled { get; set; }

		[DataMember(Name = "r")]
		public int RequiredLevelForQuests { get; set; }
	}

	[DataContract]
    public class QuickAchievementsSettings
    {
        public static string JsonAttribute = "qas";
        private bool _enabled = true;


        /// <summary>
        /// The field initializer sets true, but this constructor runs after it, so an instance made
        /// with new reports Enabled as false.
        /// </summary>
        public QuickAchievementsSettings() {
            this._enabled = false;
        }

        /// <summary>
        /// Sets the flag after all members are read. What the data contains has no effect; only the
        /// fact that deserialization happened counts.
        /// </summary>
        [OnDeserialized]
        protected void OnDeserializedHandler(StreamingContext context)
        {
            this._enabled = true;
        }

        public Boolean Enabled
        {
            get { return _enabled; }
        }

        [DataMember(Name = "vc")]
        public bool VcvcEnabled { get; set; }
        
        [DataMember(Name = "gct")]
        public bool GeneralClanTowerEnabled { get; set; }
    }

    [DataContract]
    public class SpecialUnitsEventSettings
    {
        public static string JsonAttribute = "special_units_event_settings";

        [DataMember(Name = "e")]
        public Boolean Enabled { get; set; }

        [DataMember(Name = "m")]
        public int MinimumAllianceMembers { get; set; }

        [DataMember(Name = "lt")]
        public int EventLifetimeDays { get; set; }

        [DataMember(Name = "cd")]
        public int EventCooldownDays { get; set; }

        [DataMember(Name = "ra")]
        public int RaidLocationsAvailabilityDays { get; set; }

        [DataMember(Name = "tp")]
        public int TeaserPriorHours { get; set; }

        [DataMember(Name = "ud")]
        public int UnitPriceDivider { get; set; }
    }

    [DataContract]
    public class StrategyUnitsTechnologiesSettings
    {
        public static string JsonAttribute = "strategy_units_technologies_settings:";

        [DataMember(Name = "e")]
        public bool Enabled { get; set; }

        [DataMember(Name = "l")]
        public int RequiredLevel { get; set; }

        [DataMember(Name = "ar")]
        public bool AdditionalResearcherEnabled { get; set; }
    }

	public class WorldBossSettings
	{
		public static string JsonAttribute = "worldboss_settings:";

		/// <summary>
		/// Member names here are the full property names rather than short keys.
		/// </summary>
		[DataMember(Name = "Enabled")]
		public bool Enabled { get; set; }

		[DataMember(Name = "WorldBossFarmingEnabled")]
		public bool WorldBossFarmingEnabled { get; set; }
	}

    [DataContract]
    public class DragonSettings
    {
		public static string JsonAttribute = "ds:";
        [DataMember(Name = "e")]
        public Boolean Enabled { get; set; }
        [DataMember(Name = "i")]
        public Boolean AbilityInstantEnabled { get; set; }
        [DataMember(Name = "v")]
        public Boolean ActiveAbilitiesLimitEnabled { get; set; }
        [DataMember(Name = "b")]
        public int MaxActiveAbilitiesCount { get; set; }
        [DataMember(Name = "d")]
        public int MaxActivationPerDay { get; set; }
        [DataMember(Name = "m")]
        public int MaxActiveVipAbilitiesCount { get; set; }
        [DataMember(Name = "u")]
        public int MaxHits { get; set; }
        [DataMember(Name = "t")]
        public int HitsRefreshTimeInHours { get; set; }
        [DataMember(Name = "p")]
        public int MaxFightsPerDay { get; set; }
        /// <summary>
        /// A double, so fractional hours are allowed, unlike the integer HitsRefreshTimeInHours.
        /// </summary>
        [DataMember(Name = "a")]
        public double AbilityExpirationTimeInHours { get; set; }
        [DataMember(Name = "g")]
        public int SlotOpenImprovementPrice { get; set; }
        [DataMember(Name = "n")]
        public int MonsterMaxHealth { get; set; }
        [DataMember(Name = "x")]
        public double MonsterLastHitPowerCoef { get; set; }
        [DataMember(Name = "l")]
        public int RenamePrice { get; set; }
        [DataMember(Name = "w")]
        public int HitsRefreshPrice { get; set; }
        [DataMember(Name = "s")]
        public double NormalHitProbability { get; set; }
        [DataMember(Name = "q")]
        public double CriticalHitProbability { get; set; }
        [DataMember(Name = "f")]
        public double MissHitProbability { get; set; }
        /// <summary>
        /// Null when "h" is missing from the data.
        /// </summary>
        [DataMember(Name = "h")]
        public List<int> IgnoredAbilityTypeIds { get; set; }
        [DataMember(Name = "z")]
        public int ExperienceForResearchHour { get; set; }
        [DataMember(Name = "c")]
        public List<Hit> FirstFightHitListTemplate { get; set; }
        [DataMember(Name = "r")]
        public int FreeDragonRenameCount { get; set; }
        [DataMember(Name = "y")]
        public int AbilityCancellationPeriodInMinutes { get; set; }
    }

    [DataContract]
    public class SectorTeleportationSettings
    {
        public static String JsonAttribute = "st:";
        [DataMember(Name = "e")]
        public Boolean Enabled { get; set; }
        [DataMember(Name = "d")]
        public Double InactiveDaysTimeout { get; set; }
        [DataMember(Name = "r")]
        public Double RegularTeleportationDelayDays { get; set; }
        [DataMember(Name = "n")]
        public Double RandomTeleportationDelayDays { get; set; }
        [DataMember(Name = "s")]
        public Boolean SellEnabled { get; set; }
    }

    [DataContract]
    public class UnitSettings
    {
        public static String JsonAttribute = "us:";

        [DataMember(Name = "e")]
        public Boolean BunkerEnabled { get; set; }

        [DataMember(Name = "i")]
        public Boolean MinesEnabled { get; set; }

        [DataMember(Name = "b")]
        public Boolean BunkerLimitsRobbery { get; set; }

        [DataMember(Name = "d")]
        public Boolean DailyIncomingLimitEnabled { get; set; }

        /// <summary>
        /// The money, uranium and titanite limits are doubles, while the drawings limit below is an
        /// integer count.
        /// </summary>
        [DataMember(Name = "m")]
        public Double DailyIncomingMoneyLimit { get; set; }

        [DataMember(Name = "u")]
        public Double DailyIncomingUraniumLimit { get; set; }

        [DataMember(Name = "t")]
        public Double DailyIncomingTitaniteLimit { get; set; }

        [DataMember(Name = "p")]
        public Int32 DailyIncomingDrawingsLimit { get; set; }

        [DataMember(Name = "a")]
        public Int32 MaximumAttackConsumption { get; set; }

        [DataMember(Name = "g")]
        public Int32 MaximumCooperativeAttackConsumption { get; set; }

        /// <summary>
        /// A nested object; null when "c" is missing.
        /// </summary>
        [DataMember(Name = "c")]
        public CooperativeAttack CooperativeAttack { get; set; }

        /// <summary>
        /// Read as a plain list; null when "w" is missing.
        /// </summary>
        [DataMember(Name = "w")]
        public List<Int32> MaximumTowersAttackConsumption { get; set; }

        [DataMember(Name = "s")]
        public Int32 MaximumMissileStrikeCapacity { get; set; }

        [DataMember(Name = "o")]
        public Double UserResourcesFlowLimit { get; set; }

        [DataMember(Name = "r")]
        public Int32 UserDailyRobberyLimit { get; set; }

        /// <summary>
        /// Integer boosts; each reads 0 when its key is missing.
        /// </summary>
        [DataMember(Name = "y")]
        public Int32 FastMovingBoost { get; set; }

        [DataMember(Name = "v")]
        public Int32 ReconMovingBoost { get; set; }

        [DataMember(Name = "z")]
        public Int32 TroopsMovingBoost { get; set; }

        [DataMember(Name = "db")]
        public Int32 DynamicMineMovingBoost { get; set; }

        /// <summary>
        /// Defaults to -1 through the backing field initializer and before deserialization. A value under "mr" replaces it.
        /// DefaultValue is only metadata and sets nothing by itself.
        /// </summary>
        [DataMember(Name = "mr")]
        [DefaultValue(-1)]
        public Int32 MinutesMovingToRaidLocation
        {
            get { return _minutesMovingToRaidLocation; }
            set { _minutesMovingToRaidLocation = value; }
        }

        /// <summary>
        /// A nested settings object; null when "av" is missing.
        /// </summary>
        [DataMember(Name = "av")]
        public AvpSettings AvpSettings { get; set; }

        [DataMember(Name = "ac")]
        public List<Int32> MaxAttackConsumptionPerCityLevel { get; set; }

        [DataMember(Name = "rs")]
        public Int32 BonusRobberiesStateMask { get; set; }

        [DataMember(Name = "ol")]
        public Int32 OutgoingUnitsLimitCount { get; set; }

        /// <summary>
        /// Unlike MinutesMovingToRaidLocation, this has no -1 default and reads 0 when "gm" is
        /// missing.
        /// </summary>
        [DataMember(Name = "gm")]
        public Int32 MinutesMovingToMonster { get; set; }

	    [DataMember(Name = "st")]
	    public bool SectorTrapsEnabled { get; set; }

	    [DataMember(Name = "sp")]
	    public int SectorTrapsPackLimit { get; set; }

	    [DataMember(Name = "jt")]
	    public bool AnniversaryTroopsEnabled { get; set; }

	    private Int32 _minutesMovingToRaidLocation = -1;

	    /// <summary>
	    /// Runs before any member is read. The data contract serializer creates the object without
	    /// running field initializers, so without this hook a missing "mr" would leave 0 instead of
	    /// -1.
	    /// </summary>
	    [OnDeserializing]
	    private void OnDeserializingHandler(StreamingContext context)
	    {
	        _minutesMovingToRaidLocation = -1;
	    }
    }
}
