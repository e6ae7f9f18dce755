/*
 * One tactics effect an alliance applied: its type id, the tournament prototype it belongs to, the
 * applying alliance, and its FromTime to ToTime window.
 */
using Manager.Entity.Location.AllianceCity.Flags.Enumeration;

using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Location.AllianceCity.Flags {
    [DataContract]
    public class AllianceTacticsEffect {
        [DataMember(Name = "e")]
        public int TypeId { get; set; }

        [DataMember(Name = "t")]
        public int TournamentPrototypeId { get; set; }

        [DataMember(Name = "a")]
        public int ApplierAllianceId { get; set; }

        [DataMember(Name = "f")]
        public double FromTime { get; set; }

        /// <summary>
        /// AllianceTacticsData.HasActiveEffects compares only this end time with the current time.
        /// </summary>
        [DataMember(Name = "d")]
        public double ToTime { get; set; }
    }
}
