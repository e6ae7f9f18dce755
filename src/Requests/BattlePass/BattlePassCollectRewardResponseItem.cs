/*
 * Result item of a reward collection, exposing the prize read from key "p".
 */
using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Requests.BattlePass
{
    [DataContract]
    public class BattlePassCollectRewardResponseItem
    {
        [DataMember(Name = "p")]
        public UserPrize UserPrize { get; set; }
    }
}
