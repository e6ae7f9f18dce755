/*
 * Switches and delays for handling alliance activity. Three booleans enable activity tracking,
 * removal of inactive alliances and demotion of inactive leaders. Integer fields hold day delays
 * and a shutdown percent, and the list under "t" holds the rights for deleting inactive members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    [DataContract]
    public class AllianceActivitySettings
    {
        /// <summary>
        /// Unlike several sibling settings classes, this JsonAttribute has no trailing colon.
        /// </summary>
        public static string JsonAttribute = "alliance_activity_settings";

        [DataMember(Name = "a")]
        public bool AllianceActivityEnabled { get; set; }

        [DataMember(Name = "s")]
        public bool RemoveInactiveAllianceEnabled { get; set; }

        [DataMember(Name = "u")]
        public bool DemotionInactiveLeaderEnabled { get; set; }

        [DataMember(Name = "d")]
        public int AllianceShutdownDaysDelay { get; set; }

        [DataMember(Name = "p")]
        public int ActivationShutdownPercent { get; set; }

        [DataMember(Name = "i")]
        public int InactiveUserStatusDelayDays { get; set; }

        [DataMember(Name = "l")]
        public int DemotionInactiveLeaderDelayDays { get; set; }

        [DataMember(Name = "t")]
        public List<int> RightsDeleteInactiveMembers { get; set; }
    }
}
