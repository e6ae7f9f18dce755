/*
 * Static offer info, holding a storage segment id.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceOffer
{
    [DataContract]
    public class StaticAllianceOfferInfo
    {
        [DataMember(Name = "s")]
        public int StorageSegmentId { get; set; }
    }
}
