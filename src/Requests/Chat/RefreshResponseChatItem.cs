/*
 * Chat refresh reply that holds a known message id and a session id, serialized under the keys i
 * and s.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Chat
{
    [DataContract]
    public class RefreshResponseChatItem
    {
        [DataMember(Name = "i")]
        public ulong KnownMessageId { get; set; }

        [DataMember(Name = "s")]
        public ulong SessionId { get; set; }
    }
}
