/*
 * Groups a user's clan memberships and clan invitations into one serializable object; either list
 * is null when its key is absent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Clans
{
    [DataContract]
    public class UserClanData
    {
        [DataMember(Name = "m")]
        public IList<ClanMember> ClanMembers { get; set; }

        [DataMember(Name = "i")]
        public IList<ClanInvitation> ClanInvitations { get; set; }
    }
}
