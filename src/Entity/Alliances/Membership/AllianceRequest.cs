/*
 * Join request received by the alliance, holding the requesting user ID and the request date.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Membership
{
    [DataContract]
    public class AllianceRequest
    {
        [DataMember(Name = "i")] public int UserId { get; set; }

        [DataMember(Name = "d")] public double Date { get; set; }
    }
}
