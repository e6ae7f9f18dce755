/*
 * Carries a map location's game data as a data contract, with optional mine, world, tower and
 * alliance city sections. IsStorage checks the mine section for dynamic mine data.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Manager.Entity.Location.AllianceCity;
using Manager.Entity.Location.Mines;
using Manager.Entity.Location.Tower;
using Manager.Entity.Location.World;
using Manager.Entity.Map;

namespace Manager.Entity.Location
{
    [DataContract]
    public class LocationGameData
    {
        [DataMember(Name = "r")]
        public uint Revision { get; set; }

        [DataMember(Name = "t")]
        public double NormalizationTime { get; set; }

        [DataMember(Name = "m")]
        public MapPos MapPos { get; set; }

        [DataMember(Name = "n")]
        public string Name { get; set; }

        /// <summary>
        /// DefaultValue -1 only describes a default to tools and does not set the property, which
        /// starts at 0 unless the payload sets it.
        /// </summary>
        [DataMember(Name = "o")]
        [DefaultValue(-1)]
        public int OccupantUserId { get; set; }

        [DataMember(Name = "c")]
        [DefaultValue(-1)]
        public int OccupantAllianceId { get; set; }

        [DataMember(Name = "d")]
        public double OccupationStartTime { get; set; }

        [DataMember(Name = "md")]
        public LocationMineData MineData { get; set; }

        [DataMember(Name = "wd")]
        public LocationWorldData WorldData { get; set; }

        [DataMember(Name = "td")]
        public LocationTowerData TowerData { get; set; }

        [DataMember(Name = "cd")]
        public LocationAllianceCityData AllianceCityData { get; set; }
		
        /// <summary>
        /// True only when both MineData and its DynamicMineData are present; a null MineData gives
        /// false rather than throwing.
        /// </summary>
        public bool IsStorage()
        {
            return MineData != null && MineData.DynamicMineData != null;
        }
    }
}
