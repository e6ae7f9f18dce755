/*
 * Holds the fields common to alliance help requests: id, type, importance flag, description,
 * request and expiry times, response count and the ids of users who responded. It also has four
 * optional info blocks for objects, resources, attacks and reinforcements, which both
 * AllianceHelpRequest and UserAllianceHelpRequest inherit.
 */
using Manager.Entity.AllianceHelp.Obj;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp
{
    [DataContract]
    public class AllianceHelpRequestBase
    {
        [DataMember(Name = "i")]
        public int Id { get; set; }

        [DataMember(Name = "t")]
        public AllianceHelpRequestTypeId TypeId { get; set; }

        [DataMember(Name = "n")]
        public bool Important { get; set; }

        [DataMember(Name = "d")]
        public String Description { get; set; }

        [DataMember(Name = "rt")]
        public double RequestTime { get; set; }

        [DataMember(Name = "v")]
        public double ValidTill { get; set; }

        /// <summary>
        /// ResponsesCount is stored on its own, apart from RespondedUserIds, so nothing here keeps
        /// it equal to that list's length.
        /// </summary>
        [DataMember(Name = "c")]
        public int ResponsesCount { get; set; }

        [DataMember(Name = "e")]
        public IList<int> RespondedUserIds { get; set; }

        /// <summary>
        /// Each info block is a separate nullable property, and callers should check each one for
        /// null before reading it.
        /// </summary>
        [DataMember(Name = "b")]
        public AllianceHelpObjInfo Info { get; set; }

        [DataMember(Name = "r")]
        public AllianceHelpObjResourcesInfo ResourcesInfo { get; set; }

        [DataMember(Name = "a")]
        public AllianceHelpObjAttackInfo AttackInfo { get; set; }

        [DataMember(Name = "f")]
        public AllianceHelpObjReinforcementInfo ReinforcementInfo { get; set; }
    }
}
