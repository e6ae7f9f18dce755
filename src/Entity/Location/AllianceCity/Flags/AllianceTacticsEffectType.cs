/*
 * Static description of one tactics effect type: its id, how it is applied, which bonus it changes
 * and by how much.
 */
using Manager.Entity.Location.AllianceCity.Flags.Enumeration;

using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Location.AllianceCity.Flags
{
    [DataContract]
    public class AllianceTacticsEffectType
    {
        /// <summary>
        /// AllianceTacticsStaticData uses this value as the key when it indexes this type in
        /// AllianceEffectTypesById.
        /// </summary>
        [DataMember(Name = "i")]
        public int Id { get; set; }

        [DataMember(Name = "a")]
        public AllianceEffectApplyingType ApplyingType { get; set; }

        [DataMember(Name = "t")]
        public AllianceEffectBonusType BonusType { get; set; }

        //! Величина бонуса.
        [DataMember(Name = "v")]
        public int Value { get; set; }
    }
}
