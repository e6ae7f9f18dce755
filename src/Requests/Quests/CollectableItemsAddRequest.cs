/*
 * Request adding collectable items: a BaseRequest whose item under key o carries an item id, a
 * count and a source under keys i, c and s.
 */
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class CollectableItemsAddRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public CollectableItemsAddRequestItem Item { get; set; }

        /// <summary>
        /// Stores the given item as it is; there is no parameterless constructor.
        /// </summary>
        public CollectableItemsAddRequest(CollectableItemsAddRequestItem item)
        {
            Item = item;
        }
    }

    [DataContract]
    public class CollectableItemsAddRequestItem
    {
        [DataMember(Name = "i")]
        public int ItemId { get; set; }

        [DataMember(Name = "c")]
        public int Count { get; set; }

        [DataMember(Name = "s")]
        public int Source { get; set; }
    }
}
