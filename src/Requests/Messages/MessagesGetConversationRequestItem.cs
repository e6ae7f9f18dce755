/*
 * Names the conversation partner by user id, sent as "u" and set by the constructor.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Messages
{
    [DataContract]
    public class MessagesGetConversationRequestItem
    {
        [DataMember(Name = "u")] public int UserId { get; set; }

        public MessagesGetConversationRequestItem(int id)
        {
            this.UserId = id;
        }
    }
}
