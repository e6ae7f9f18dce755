/*
 * Running totals for a farming session: battles, damage, energy spent, item and topaz refreshes,
 * accumulated reward, and the start and finish times.
 */
using Manager.Entity.Users.Troops;

using System.Runtime.Serialization;

namespace Manager.Entity.WorldBoss {
    [DataContract]
    public class WorldBossFarmingSessionStatistic {
        [DataMember(Name = "b")] public int BattlesCount { get; set; }
        /// <summary>
        /// The damage and energy totals are int, so they are limited to the Int32 range.
        /// </summary>
        [DataMember(Name = "d")] public int TotalDamage { get; set; }
        [DataMember(Name = "e")] public int TotalEnergySpent { get; set; }
        [DataMember(Name = "i")] public int ItemRefreshesCount{get; set;}
        [DataMember(Name = "t")] public int TopazesRefreshedCount { get; set; }
        [DataMember(Name = "r")] public GeneralReward TotalReward { get; set; }

        [DataMember(Name = "s")] public double SessionStartTime { get; set; }
        [DataMember(Name = "f")] public double SessionFinishTime { get; set; }
    }
}
