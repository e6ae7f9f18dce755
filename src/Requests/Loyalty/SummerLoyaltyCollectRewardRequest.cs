/*
 * Reward collection request sending a bare int under "o" rather than an item object.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Loyalty
{
    [DataContract]
    public class SummerLoyaltyCollectRewardRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public int Item { get; set; }
    }
}
