/*
 * A serializable clan invitation: the inviting user's id and a time stored as a double.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Clans
{
    [DataContract]
    public class ClanInvitation
    {
        [DataMember(Name = "u")]
        public int InviterUserId { get; set; }

        [DataMember(Name = "t")]
        public double Time { get; set; }
    }
}
