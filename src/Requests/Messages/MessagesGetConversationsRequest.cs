/*
 * Conversation list request with no data members.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Messages
{
    [DataContract]
    public class MessagesGetConversationsRequest
    {
    }
}
