using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    /// <summary>
    /// Towers held by the alliance and who may pull troops from them.
    /// </summary>
    [DataContract]
    public class AllianceTowerData
    {
        /// <summary>
        /// List of the occupied towers
        /// </summary>
        [DataMember(Name = "t")]
        public IEnumerable<int> OccupiedTowerIds { get; set; }

        /// <summary>
        /// Participants, which can return troops from alliance towers terminal
        /// </summary>
        [DataMember(Name = "p")]
        public IEnumerable<int> MembersPermittedToReturnTowerTroops { get; set; }

        /// <summary>
        /// Участники, которым разрешено забирать войска из слотов
        /// </summary>
        [DataMember(Name = "ts")]
        public IEnumerable<int> MembersPermittedToReturnTroopsFromSlots { get; set; }

        /// <summary>
        /// Occupied Teritory
        /// </summary>
        [DataMember(Name = "r")]
        public double OccupiedTeritory { get; set; }

        /// <summary>
        /// Occupied Teritory ignoring alliance bonus
        /// </summary>
        [DataMember(Name = "u")]
        public double OccupiedTeritoryPure { get; set; }
    }
}
