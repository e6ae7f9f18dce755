/*
 * Claim reply that declares no data members of its own.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.MonthlyCarnival
{
    [DataContract]
    public class MonthlyCarnivalClaimRewardResponse : BaseResponse
    {
    }
}
