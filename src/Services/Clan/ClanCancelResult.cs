/*
 * The answer to a clan cancel: whether the application was cancelled.
 */
using System.Runtime.Serialization;
using Manager.Services.ClientToServerMethodsConverter;

namespace Manager.Services.Clan
{
    [DataContract]
    public class ClanCancelResult : GameMethodResult
    {
        [DataMember(Name = "c")]
        public bool? Canceled { get; set; }
    }
}
