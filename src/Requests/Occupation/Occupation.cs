/*
 * Wire types for collecting resources from an occupation. The request inherits RefreshRequest and
 * wraps, under key o, an item naming a user id under key u. The response is a BaseResponse whose
 * item returns a last collection time, a collection coefficient and Resources under keys d, f and
 * r. Both request types have parameterless constructors that chain to their parameterized ones.
 */
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Occupation;

namespace Manager.Requests.Occupation
{
    [DataContract]
    public class OccupationCollectResourcesRequestItem
    {
        /// <summary>
        /// Chains to the int constructor, so an instance built without arguments has UserId 0.
        /// </summary>
        public OccupationCollectResourcesRequestItem()
            : this(0)
        { }

        public OccupationCollectResourcesRequestItem(int userId)
        {
            UserId = userId;
        }

        [DataMember(Name = "u")]
        public int UserId { get; set; }
    }

    [DataContract]
    public class OccupationCollectResourcesRequest : RefreshRequest
    {
        /// <summary>
        /// Chains with null, so OccupationCollectResourcesItem stays unset until it is assigned.
        /// </summary>
        public OccupationCollectResourcesRequest()
            : this(null)
        { }

        public OccupationCollectResourcesRequest(OccupationCollectResourcesRequestItem item)
        {
            OccupationCollectResourcesItem = item;
        }

        [DataMember(Name = "o")]
        public OccupationCollectResourcesRequestItem OccupationCollectResourcesItem { get; set; }
    }

    [DataContract]
    public class OccupationCollectResourcesResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public OccupationCollectResourcesResponseItem OccupationCollectResourcesResponseItem { get; set; }
    }

    [DataContract]
    public class OccupationCollectResourcesResponseItem
    {
        [DataMember(Name = "d")]
        public double LastCollectionTime { get; set; }

        [DataMember(Name = "f")]
        public double CollectionCoeff { get; set; }

        [DataMember(Name = "r")]
        public Resources Resources { get; set; }
    }

}
