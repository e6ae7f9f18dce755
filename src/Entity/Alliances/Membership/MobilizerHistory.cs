/*
 * History entry recording a user, a date and a mobilizer count; AllianceMembershipData keeps these
 * in MobilizersHistory.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Membership
{
    [DataContract]
    public class MobilizerHistory
    {
        [DataMember(Name = "u")] public int UserId { get; set; }
        [DataMember(Name = "d")] public double Date { get; set; }
        [DataMember(Name = "c")] public int MobilizersCount { get; set; }
    }
}
