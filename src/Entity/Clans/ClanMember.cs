/*
 * A serializable clan membership entry that links a user id to a ClanMemberState and a flag for
 * receiving battle reports.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Clans
{
    [DataContract]
    public class ClanMember
    {
        [DataMember(Name = "u")]
        public int UserId { get; set; }

        [DataMember(Name = "s")]
        public ClanMemberState State { get; set; }

        [DataMember(Name = "b")]
        public bool ReceiveBattleReports { get; set; }
    }
}
