/*
 * Item for a reward-collection request, sending id, type id and level as "i", "t" and "l"; all
 * three stay 0 unless set.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BattlePass
{
    [DataContract]
    public class BattlePassCollectRewardRequestItem
    {
        [DataMember(Name = "i")]
        public int Id { get; set; }

        [DataMember(Name = "t")]
        public int TypeId { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }
    }
}
