/*
 * A serializable social invitation: a user's social id as a string, a numeric user id, a name, an
 * avatar URL and a creation time as a double.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.InviteFriend
{
    [DataContract]
    public class SocialInvitation
    {
        [DataMember(Name = "i")]
        public string UserSocialId { get; set; }

        [DataMember(Name = "u")]
        public int UserId { get; set; }

        [DataMember(Name = "n")]
        public string Name { get; set; }

        [DataMember(Name = "p")]
        public string AvatarUrl { get; set; }

        [DataMember(Name = "d")]
        public double DateCreated { get; set; }
    }
}
