/*
 * The answer to a clan accept: the name of the clan joined, and whether the current clan is left
 * (present only when the account had one).
 */
using System.Runtime.Serialization;
using Manager.Services.ClientToServerMethodsConverter;

namespace Manager.Services.Clan
{
    [DataContract]
    public class ClanAcceptResult : GameMethodResult
    {
        [DataMember(Name = "n")]
        public string ClanName { get; set; }

        [DataMember(Name = "c")]
        public bool? CancelInvitation { get; set; }
    }
}
