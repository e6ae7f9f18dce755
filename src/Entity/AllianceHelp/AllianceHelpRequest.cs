/*
 * Adds the requesting user's id, under key "u", to the shared help request fields inherited from
 * AllianceHelpRequestBase.
 */
using Manager.Entity.AllianceHelp.Obj;

using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp
{
    [DataContract]
    public class AllianceHelpRequest : AllianceHelpRequestBase
    {
        [DataMember(Name = "u")]
        public int UserId { get; set; }
    }
}
