/*
 * Chat refresh request payload: the last known message id, a list of room names and a session id,
 * serialized under one-letter keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Chat
{
    [DataContract]
    public class RefreshRequestChatItem
    {
        [DataMember(Name = "i")]
        public ulong KnownMessageId { get; set; }

        [DataMember(Name = "r")]
        public List<string> Rooms { get; set; }

        [DataMember(Name = "s")]
        public ulong SessionId { get; set; }
    }
}
