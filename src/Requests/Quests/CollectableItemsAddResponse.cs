/*
 * Reply to adding collectable items: a BaseResponse whose item under key o returns a count under
 * key c.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class CollectableItemsAddResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public CollectableItemsAddResponseItem Item { get; set; }
    }

    [DataContract]
    public class CollectableItemsAddResponseItem
    {
        [DataMember(Name = "c")]
        public int Count { get; set; }
    }
}
