/*
 * One account's settings of the auto-attack-monsters window; a new one holds the window's
 * defaults.
 */
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;

namespace Manager.Model.Entity
{
    [DataContract]
    public class AutoAttackMonstersSettingsEntity
    {
        [DataMember(Name = "attack")]
        public bool AutoAttackMonstersEnable { get; set; }

        [DataMember(Name = "activeGenerals")]
        public bool AutoAttackMonstersUseActiveGenerals { get; set; } = true;

        [DataMember(Name = "lockedGeneral")]
        public bool AttackLockedGeneralEnable { get; set; }

        [DataMember(Name = "period")]
        public int AutoAttackMonstersPeriodSeconds { get; set; } = 60;

        [DataMember(Name = "tower")]
        public bool AutoImproveAllianceTowerEnable { get; set; }

        [DataMember(Name = "towerReward")]
        public bool AutoImproveAllianceTowerGetRewardEnable { get; set; }

        [DataMember(Name = "rankUp")]
        public bool AutoRaiseGeneralRankEnable { get; set; }

        [DataMember(Name = "rankUpLocked")]
        public bool AutoRaiseGeneralRankUseLocked { get; set; }

        [DataMember(Name = "rankUpFromMax")]
        public bool AutoRaiseGeneralFromMax { get; set; }

        [DataMember(Name = "rankUpRarity")]
        public GeneralRarityEnum AutoRaiseGeneralMaxRarity { get; set; } = GeneralRarityEnum.Legend1;

        [DataMember(Name = "restoreEnergy")]
        public bool AutoRestoreEnergyEnable { get; set; }

        [DataMember(Name = "refillEnergy")]
        public bool AutoRefillEnergyEnable { get; set; }

        [DataMember(Name = "dropScroll")]
        public bool AutoUseGeneralDropScroll { get; set; }

        [DataMember(Name = "tavern")]
        public bool AutoGeneralTavernQuestEnable { get; set; }

        [DataMember(Name = "unfreezeTopazes")]
        public bool AutoUnfreezeGeneralUsingTopazesEnable { get; set; }

        [DataMember(Name = "unfreezeMinFloor")]
        public int AutoUnfreezeGeneralMinFloor { get; set; } = 20;

        [DataMember(Name = "unfreezeMaxPrice")]
        public int AutoUnfreezeGeneralMaxUnfreezePrice { get; set; } = 10;

        [DataMember(Name = "unfreezeBlackMarket")]
        public bool AutoUnfreezeGeneralUsingBlackMarketEnable { get; set; }

        [DataMember(Name = "unfreezeBlackMarketMinPrice")]
        public int AutoUnfreezeGeneralUsingBlackMarketMinTopazesPrice { get; set; } = 10;
    }
}
