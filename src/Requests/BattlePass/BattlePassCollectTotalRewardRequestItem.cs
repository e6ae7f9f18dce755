/*
 * Item for a total-reward collection, with id and type id serialized as "i" and "t".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BattlePass
{
    [DataContract]
    public class BattlePassCollectTotalRewardRequestItem
    {
        [DataMember(Name = "i")]
        public int Id { get; set; }

        [DataMember(Name = "t")]
        public int TypeId { get; set; }
    }
}
