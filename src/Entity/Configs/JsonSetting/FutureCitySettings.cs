/*
 * Settings for the future city: a master switch, the raid location level and the user level it
 * requires, and three sub-switches for the refresh item, daily PVE quests and unit XP.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    [DataContract]
    public class FutureCitySettings
    {
        public static string JsonAttribute = "fcs:";

        [DataMember(Name = "e")]
        public bool Enabled { get; set; }

        [DataMember(Name = "r")]
        public int RequiredRaidLocationMaxWonLevel { get; set; }

        [DataMember(Name = "u")]
        public int RequiredUserLevel { get; set; }

        [DataMember(Name = "i")]
        public bool FutureLocationRefreshItemEnabled { get; set; }

        [DataMember(Name = "p")]
        public bool FutureDailyPVEQuestsEnabled { get; set; }

        [DataMember(Name = "f")]
        public bool FutureUnitXPEnabled { get; set; }
    }
}
