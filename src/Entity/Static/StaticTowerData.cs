using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Static data for tower.
    /// </summary>
    [DataContract]
    public class StaticTowerData
    {
        /// <summary>
        /// Consumes on each hour for compute.
        /// </summary>
        [DataMember(Name = "p")]
        public double PlutoniumConsumptionPerHour { get; set; }

        /// <summary>
        /// Max amount of plutonium that can be stored in tower.
        /// </summary>
        [DataMember(Name = "m")]
        public double MaximumTowerPlutoniumStorage { get; set; }

        /// <summary>
        /// How many Plutonium can get tower per level.
        /// </summary>
        [DataMember(Name = "l")]
        public double PlutoniumPerTowerLevel { get; set; }

        /// <summary>
        /// Upgrade prices by level.
        /// </summary>
        [DataMember(Name = "u")]
        public List<Resources> UpgradePrice { get; set; }

        /// <summary>
        /// The maximum tower level.
        /// </summary>
        [DataMember(Name = "t")]
        public int MaximumTowerLevel { get; set; }

        /// <summary>
        /// Amount of Antigen Matter that is minused from TowerLevel when computing distance 
        /// </summary>
        [DataMember(Name = "s")]
        public double AntigenTransferDistanceStep { get; set; }

        /// <summary>
        /// Computed distance cannot be greater.
        /// </summary>
        [DataMember(Name = "d")]
        public double AntigenTransferMaxDistance { get; set; }

        /// <summary>
        /// The transfer of Antigen matter is penalized by the tower level.
        /// </summary>
        [DataMember(Name = "z")]
        public double AntigenTransferPenaltyPerTowerLevel { get; set; }
    }
}
