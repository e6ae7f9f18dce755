/*
 * A help request as seen by its owner. It adds the alliance id, a personal request id and an
 * integer state to the inherited request fields.
 */
using Manager.Entity.AllianceHelp.Obj;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.User
{
    [DataContract]
    public class UserAllianceHelpRequest : AllianceHelpRequestBase
    {
        [DataMember(Name = "l")]
        public int AllianceId { get; set; }

        [DataMember(Name = "p")]
        public int PersonalRequestId { get; set; }

        [DataMember(Name = "s")]
        public int State { get; set; }
    }
}
