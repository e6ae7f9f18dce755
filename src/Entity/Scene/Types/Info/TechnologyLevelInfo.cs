/*
 * Lists what one technology level grants, all serialized under short keys: per-troop bonus tables,
 * caravan count, capacity and speed, unit and army limit bonuses, and hourly resource mining.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class TechnologyLevelInfo
    {
        /// <summary>
        /// The three int-to-int tables stay null when their key is absent, so readers should check
        /// for null before looking up a troop.
        /// </summary>
        [DataMember(Name = "b")]
        public Dictionary<int, int> TroopsBonus { get; set; }

        [DataMember(Name = "ab")]
        public Dictionary<int, int> TroopsAttackBonus { get; set; }

        [DataMember(Name = "db")]
        public Dictionary<int, int> TroopsDefenceBonus { get; set; }

        [DataMember(Name = "f")]
        public Int32 CaravanQuantity { get; set; }

        [DataMember(Name = "g")]
        public Int32 CaravanCapacityPercent { get; set; }

        [DataMember(Name = "h")]
        public Int32 CaravanSpeed { get; set; }

        [DataMember(Name = "u")]
        public MovingUnitCount UnitCountLimitBonus { get; set; }

        [DataMember(Name = "a")]
        public ArmySize ArmySizeLimitBonus { get; set; }

        [DataMember(Name = "m")]
        public Resources DynamicResourceMiningSpeedPerHour { get; set; }
    }
}
