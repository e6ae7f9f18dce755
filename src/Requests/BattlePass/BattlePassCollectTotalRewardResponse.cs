/*
 * Reply to a total-reward collection; it reuses the single-reward result item, so both replies
 * carry one prize under "p".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BattlePass
{
    [DataContract]
    public class BattlePassCollectTotalRewardResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public BattlePassCollectRewardResponseItem Item { get; set; }
    }
}
