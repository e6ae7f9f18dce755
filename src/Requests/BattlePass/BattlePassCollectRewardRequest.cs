/*
 * Reward-collection request that carries its single item, defined in a sibling file, under key
 * "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BattlePass
{
    [DataContract]
    public class BattlePassCollectRewardRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public BattlePassCollectRewardRequestItem Item { get; set; }
    }
}
