/*
 * Newest-messages reply that is itself a list of messages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Users.Messages;

namespace Manager.Requests.Messages
{
    [CollectionDataContract]
    public class MessagesGetNewestResponse : List<Message>
    {
    }
}
