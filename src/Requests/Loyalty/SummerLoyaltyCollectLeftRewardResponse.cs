/*
 * Reply that declares no data members of its own.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Loyalty
{
    [DataContract]
    public class SummerLoyaltyCollectLeftRewardResponse : BaseResponse
    {
    }
}
