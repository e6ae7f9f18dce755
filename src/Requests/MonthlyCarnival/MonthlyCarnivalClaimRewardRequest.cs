/*
 * Carnival reward claim request sending an item under "o" that identifies the task ("i"), its
 * category ("c") and the reward type ("r"), all plain ints.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.MonthlyCarnival
{
    [DataContract]
    public class MonthlyCarnivalClaimRewardRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public MonthlyCarnivalClaimRewardRequestItem Item { get; set; }
    }
    
    [DataContract]
    public class MonthlyCarnivalClaimRewardRequestItem
    {
        [DataMember(Name = "i")]
        public int TaskId { get; set; }
        
        [DataMember(Name = "c")]
        public int Category { get; set; }
        
        [DataMember(Name = "r")]
        public int RewardType { get; set; }
    }
}
