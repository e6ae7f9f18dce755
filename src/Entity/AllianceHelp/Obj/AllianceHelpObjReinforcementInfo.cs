/*
 * Reinforcement details on a help request, holding a location id.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.Obj
{
    [DataContract]
    public class AllianceHelpObjReinforcementInfo
    {
        [DataMember(Name = "l")]
        public int LocationId { get; set; }
    }
}
