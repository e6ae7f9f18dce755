
/*
 * Data contract with the counts of applied buffs and debuffs and a cap on debuffs, serialized
 * under the keys b, d and p.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Manager.Entity.Location.AllianceCity.Flags {
    /// <summary>
    /// Количество баффов и дебаффов альянса.
    /// </summary>
    [DataContract]
    public class AllianceTacticsBonuses {
        [DataMember(Name = "b")] public int BuffsCount { get; set; }
        [DataMember(Name = "d")] public int DebuffsCount { get; set; }
        /// <summary>
        /// DefaultValue(-1) is metadata only and assigns nothing, so an instance built in code
        /// starts at 0 until this is set.
        /// </summary>
        [DefaultValue(-1)] 
        [DataMember(Name = "p")] public int MaxDebuffsNumber { get; set; }
    }
}
