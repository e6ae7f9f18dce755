/*
 * One member's serialized record: rank, current state, mobilizer count, antigen and diplomacy
 * permission flags, the last visit, stats and join dates, and map position. AllianceMembershipData
 * keeps these in its Members list, and IsMember matches them by UserId.
 */
using System.Runtime.Serialization;
using Manager.Entity.Map;

namespace Manager.Entity.Alliances.Membership
{
    [DataContract]
    public class AllianceMember
    {
        [DataMember(Name = "u")] public int UserId { get; set; }
        [DataMember(Name = "r")] public AllianceMemberRankId RankId { get; set; }
        [DataMember(Name = "s")] public AllianceMemberState AllianceMemberState { get; set; }
        [DataMember(Name = "mc")] public int MobilizersCount { get; set; }
        [DataMember(Name = "c")] public bool CanUseAntigen { get; set; }
        [DataMember(Name = "d")] public bool CanMakeDiplomaticDecidions { get; set; }
        [DataMember(Name = "l")] public double LastVisitDate { get; set; }
        [DataMember(Name = "w")] public double StatsDate { get; set; }
        [DataMember(Name = "j")] public double JoinDate { get; set; }
        [DataMember(Name = "m")] public MapPos MapPos { get; set; }
    }
}
