/*
 * Attack settings for a help request type, holding the target object type id.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.Data.Type
{
    [DataContract]
    public class AllianceHelpTypeAttackInfo
    {
        [DataMember(Name = "t")]
        public int TargetObjectTypeId { get; set; }
    }
}
