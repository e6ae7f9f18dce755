/*
 * Member state entry holding the state ID, the date it was set and a free-text comment.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Membership
{
    [DataContract]
    public class AllianceMemberState
    {
        [DataMember(Name = "d")] public double Date { get; set; }
        [DataMember(Name = "s")] public AllianceMemberStateId StateId { get; set; }
        [DataMember(Name = "c")] public string StateComment { get; set; }
    }
}
