/*
 * Clan invite request, derived from the refresh request, sending the clan user id as a bare int
 * under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Clans
{
    [DataContract]
    public class ClanInviteRequest : RefreshRequest
    {
        [DataMember(Name = "o")]
        public int ClanUserId { get; set; }
    }
}
