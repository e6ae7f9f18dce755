/*
 * Types for claiming a location reward in the special units event. The request nests a location id
 * and a reward index under keys l and r, and the response is an empty BaseResponse.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.PveEvent
{
    [DataContract]
    public class SpecialUnitsEventClaimLocationRewardRequest
    {
        [DataMember(Name = "o")]
        public SpecialUnitsEventClaimLocationRewardRequestItem Item { get; set; }
    }

    [DataContract]
    public class SpecialUnitsEventClaimLocationRewardRequestItem
    {
        [DataMember(Name = "l")]
        public int LocationId { get; set; }

        [DataMember(Name = "r")]
        public int RewardIndex { get; set; }
    }

    [DataContract]
    public class SpecialUnitsEventClaimLocationRewardResponse : BaseResponse
    {

    }
}
