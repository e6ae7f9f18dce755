/*
 * Newest-messages request wrapping its item under "o"; its only constructor takes a ready item.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Messages
{
    [DataContract]
    public class MessagesGetNewestRequest
    {
        [DataMember(Name = "o")] public MessagesGetNewestRequestItem Item { get; set; }

        public MessagesGetNewestRequest(MessagesGetNewestRequestItem item)
        {
            this.Item = item;
        }
    }
}
