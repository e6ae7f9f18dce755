/*
 * Reports a user's ban in a chat room as a flag, a reason text and the ban end time, stored as a
 * double, under "b", "r" and "u".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Chats
{
    [DataContract]
    public class BanRoomInfo
    {
        [DataMember(Name = "b")]
        public bool UserBanned { get; set; }

        [DataMember(Name = "r")]
        public string Reason { get; set; }

        [DataMember(Name = "u")]
        public double BannedUntil { get; set; }
    }
}
