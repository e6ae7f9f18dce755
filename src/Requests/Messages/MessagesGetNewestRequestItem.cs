/*
 * Newest-messages query naming a group by adviser type ("g"), a count ("c") and a starting message
 * id ("s").
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Manager.Entity.Users.Messages;

namespace Manager.Requests.Messages
{
    [DataContract]
    public class MessagesGetNewestRequestItem
    {
        [DataMember(Name = "g")] public AdviserTypeId GroupId { get; set; }

        [DataMember(Name = "c")] public int Count { get; set; }
        /// <summary>
        /// The attribute is metadata only; the property itself starts at 0 until assigned.
        /// </summary>
        [DataMember(Name = "s")] [DefaultValue(-1)] public int FromMessageId { get; set; }
    }
}
