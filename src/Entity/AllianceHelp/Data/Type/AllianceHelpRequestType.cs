/*
 * Static settings for one help request type: its type id, duration in hours and the maximum number
 * of requests open at once. It also has optional building, reinforcement and attack sub-settings,
 * each its own class in this namespace.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.Data.Type
{
    [DataContract]
    public class AllianceHelpRequestType
    {
        [DataMember(Name = "t")]
        public int TypeId { get; set; }

        [DataMember(Name = "d")]
        public double DurationHours { get; set; }

        /// <summary>
        /// The simultaneous-request cap is stored per type, not globally.
        /// </summary>
        [DataMember(Name = "s")]
        public int MaxSimultaneousRequestsCount { get; set; }

        [DataMember(Name = "b")]
        public AllianceHelpTypeBuildingInfo BuildingInfo { get; set; }

        [DataMember(Name = "r")]
        public AllianceHelpTypeReinforcementInfo ReinforcementInfo { get; set; }
    
        [DataMember(Name = "a")]
        public AllianceHelpTypeAttackInfo AttackInfo { get; set; }
    }
}
