
/*
 * Full tower location state: level, stored resources, consumption and downgrade times, and antigen
 * amount. It also keeps histories of antigen mutations and of antigen, resource and troop
 * transfers, plus the tower number, defenders, unit slots, bonus level and neighbouring tower ids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;

using Manager.Entity.Location.World;

namespace Manager.Entity.Location.Tower {
    [DataContract]
    public class LocationTowerData {
        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "r")]
        public Resources Resources { get; set; }

        [DataMember(Name = "c")]
        public double ConsumptionStartTime { get; set; }

        [DataMember(Name = "d")]
        public double LastDowngradeTime { get; set; }

        /// <summary>
        /// DefaultValue(NaN) is metadata only, so a new instance still holds 0 until this is set.
        /// </summary>
        [DefaultValue(Double.NaN), DataMember(Name = "a")]
        public double Antigen { get; set; }

        [DataMember(Name = "m")]
        public List<AntigenMutation> AntigenMutationHistory { get; set; }

        [DataMember(Name = "t")]
        public List<AntigenTransfer> AntigenTransferHistory { get; set; }

        [DataMember(Name = "h")]
        public List<ResourceTransfer> ResourceTransferHistory { get; set; }

        [DataMember(Name = "o")]
        public List<TroopsTransfer> TroopsTransferHistory { get; set; }

        [DataMember(Name = "n")]
        public int TowerNumber { get; set; }

        [DataMember(Name = "u")]
        public List<int> DefenderUserIds { get; set; }

        [DataMember(Name = "s")]
        public List<TowerUnitSlot> UnitSlots { get; set; }

        [DataMember(Name = "x")]
        public int BonusLevel { get; set; }

        /// <summary>
        /// Neighbouring towers are stored as plain int ids rather than as tower objects.
        /// </summary>
        [DataMember(Name = "nt")]
        public List<int> NeighborsTowerIds { get; set; }
    }
}
