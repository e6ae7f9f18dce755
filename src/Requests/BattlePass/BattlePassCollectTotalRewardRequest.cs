/*
 * Total-reward collection request whose item, under key "o", carries only id and type id, with no
 * level.
 */
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.BattlePass;

namespace Manager.Requests.BattlePass
{
    [DataContract]
    public class BattlePassCollectTotalRewardRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public BattlePassCollectTotalRewardRequestItem Item { get; set; }
    }
}
