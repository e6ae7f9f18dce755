
/*
 * Records the tactics buffs and debuffs in force for a tournament prototype and league until an
 * expiry time, serialized under one-letter keys.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Manager.Entity.Location.AllianceCity.Flags {
    /// <summary>
    /// Действующие бонусы и дебаффы.
    /// </summary>
    [DataContract]
    public class TacticsEffectsBonuses {
        [DataMember(Name = "t")] public int TournamentPrototypeId { get; set; }
        [DataMember(Name = "e")] public double ExpirationDate { get; set; }
        [DataMember(Name = "l")] public int League { get; set; }
        /// <summary>
        /// The b and d keys match AllianceTacticsBonuses, but the debuff limit below is keyed m
        /// here rather than p.
        /// </summary>
        [DataMember(Name = "b")] public int BuffsCount { get; set; }
        [DataMember(Name = "d")] public int DebuffsCount { get; set; }
        /// <summary>
        /// Unlike AllianceTacticsBonuses, this property is initialized to -1.
        /// </summary>
        [DataMember(Name = "m")] [DefaultValue(-1)] public int MaxDebuffsNumber { get; set; } = -1;
    }
}
