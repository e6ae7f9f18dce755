/*
 * Request to pick up a quick achievement award: a BaseRequest whose item holds a type id, a part
 * type and an event id under keys t, pt and ti.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.QuickAchievements
{
    [DataContract]
    public class PickUpAwardRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public PickUpAwardRequestItem Item { get; set; }
    }

    [DataContract]
    public class PickUpAwardRequestItem
    {
        [DataMember(Name = "t")]
        public int TypeId { get; set; }

        [DataMember(Name = "pt")]
        public int PartType { get; set; }

        [DataMember(Name = "ti")]
        public int EventId { get; set; }
    }
}
