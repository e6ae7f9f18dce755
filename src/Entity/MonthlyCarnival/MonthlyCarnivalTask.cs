/*
 * Describes one monthly carnival task as a data contract: its condition, free and paid rewards,
 * general rarity and the task ids listed under TasksToComplete.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Ratings;

namespace Manager.Entity.MonthlyCarnival
{
    [DataContract]
    public class MonthlyCarnivalTask
    {
        [DataMember(Name = "i")]
        public int TaskId { get; set; }

        [DataMember(Name = "c")]
        public int Condition { get; set; }

        [DataMember(Name = "r")]
        public UserPrize Reward { get; set; }

        [DataMember(Name = "g")]
        public GeneralRarityEnum GeneralsRarity { get; set; }

        [DataMember(Name = "q")]
        public List<int> TasksToComplete { get; set; }
        /// <summary>
        /// Paid reward, kept separately from the free Reward under key pr.
        /// </summary>
        [DataMember(Name = "pr")]
        public UserPrize PaidReward { get; set; }
    }
}
