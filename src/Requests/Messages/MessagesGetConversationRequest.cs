/*
 * Conversation request wrapping its item under "o"; its only constructor takes that item.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Messages
{
    [DataContract]
    public class MessagesGetConversationRequest
    {
        [DataMember(Name = "o")] public MessagesGetConversationRequestItem Item { get; set; }

        public MessagesGetConversationRequest(MessagesGetConversationRequestItem item)
        {
            this.Item = item;
        }
    }
}
