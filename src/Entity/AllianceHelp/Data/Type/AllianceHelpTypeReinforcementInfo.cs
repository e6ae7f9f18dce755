/*
 * Reinforcement settings for a help request type, holding a troops kind as an integer.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.Data.Type
{
    [DataContract]
    public class AllianceHelpTypeReinforcementInfo
    {
        [DataMember(Name = "k")]
        public int TroopsKind { get; set; }
    }
}
