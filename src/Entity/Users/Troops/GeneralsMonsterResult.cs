/*
 * Describes one general's fight with a monster: the general, a crit flag, the monster's id, type
 * and level, its hit points before and after, the reward, plus a tower-monster flag, an element
 * and a tower period.
 */
using Manager.Entity.Generals;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    [DataContract]
    public class GeneralsMonsterResult
    {
        [DataMember(Name = "g")] public UserGeneralInfo General { get; set; }
        [DataMember(Name = "c")] public bool IsCrit { get; set; }
        [DataMember(Name = "m")] public int MonsterId { get; set; }
        [DataMember(Name = "t")] public int MonsterType { get; set; }
        [DataMember(Name = "l")] public int MonsterLevel { get; set; }
        /// <summary>
        /// Initial and remaining hit points are kept side by side, so the damage dealt is their
        /// difference.
        /// </summary>
        [DataMember(Name = "h")] public double MonsterHpInitial { get; set; }
        [DataMember(Name = "s")] public double MonsterHpLeft { get; set; }
        [DataMember(Name = "d")] public GeneralReward Reward { get; set; }

        [DataMember(Name = "w")] public bool IsTowerMonster { get; set; }
        [DataMember(Name = "e")] public int Element { get; set; }

        [DataMember(Name = "p")] public int TowerPeriodId { get; set; }
    }
}
