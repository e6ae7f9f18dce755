/*
 * Reply to a reward-collection request; the result item arrives under key "o" and holds the
 * granted prize.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BattlePass
{
    [DataContract]
    public class BattlePassCollectRewardResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public BattlePassCollectRewardResponseItem Item { get; set; }
    }
}
