/*
 * The answer to a clan application: present when the account already has a clan.
 */
using System.Runtime.Serialization;
using Manager.Services.ClientToServerMethodsConverter;

namespace Manager.Services.Clan
{
    [DataContract]
    public class ClanInviteResult : GameMethodResult
    {
        [DataMember(Name = "h")]
        public string AlreadyHasClanMessage { get; set; }
    }
}
