/*
 * Generals tower settings whose Enabled flag turns true once any of its three values is assigned.
 * A deserialized object with at least one of "uf", "to" or "lt" present reads as enabled, while a
 * fresh object or one with none of them reads as disabled.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    [DataContract]
    public class AllianceGeneralsTowerSettings
    {
        public static string JsonAttribute = "alliance_generals_tower:";

        /// <summary>
        /// The setter is private, so only the three property setters change it, and nothing sets it
        /// back to false.
        /// </summary>
        public bool Enabled { get; private set; }

        private int _minFloorToUnfreezeGeneralType;

        [DataMember(Name = "uf")]
        public int MinFloorToUnfreezeGeneralType
        {
            get => _minFloorToUnfreezeGeneralType;
            set
            {
                _minFloorToUnfreezeGeneralType = value;
                // Even an assigned value of zero enables the settings, because the flag follows
                // assignment, not the value.
                Enabled = true;
            }
        }


        private double _towerTimeoutDays;

        [DataMember(Name = "to")]
        public double TowerTimeoutDays
        {
            get => _towerTimeoutDays;
            set
            {
                _towerTimeoutDays = value;
                Enabled = true;
            }
        }


        private double _towerLifetimeDays;

        [DataMember(Name = "lt")]
        public double TowerLifetimeDays
        {
            get => _towerLifetimeDays;
            set
            {
                _towerLifetimeDays = value;
                Enabled = true;
            }
        }
    }
}
