/*
 * Alliance-wide tower state for one period: the floor reached, the current monsters, per-account
 * progress keyed by account ID, and the total reward. The two per-account lookups read
 * UsersTowerProgress and return null instead of throwing when the dictionary or the entry is
 * missing.
 */
using Manager.Entity.Generals;
using Manager.Entity.Ratings;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.GeneralsTower
{
    [DataContract]
	
	
    public class GeneralsTowerProgress
    {
        [DataMember(Name = "i")] public int PeriodId { get; set; }
        [DataMember(Name = "f")] public int CurrentFloor { get; set; }
        [DataMember(Name = "l")] public int LastPeriodHighestFloor { get; set; }
        [DataMember(Name = "m")] public List<GeneralsMonster> CurrentMonsters { get; set; }
        [DataMember(Name = "u")] public Dictionary<int, UserGeneralsTowerProgress> UsersTowerProgress { get; set; }
        [DataMember(Name = "t")] public UserPrize TotalReward { get; set; }

        public UserGeneralsTowerProgress GetUserProgress(int accountId)
        {
            if (UsersTowerProgress == null || !UsersTowerProgress.ContainsKey(accountId))
            {
                return null;
            }
            return UsersTowerProgress[accountId];
        }

        /// <summary>
        /// Returns null when there is no dictionary, no entry for the account, null progress, or
        /// null or empty hits. It returns an empty list when hits exist but none killed a monster.
        /// Null hit entries are skipped and the original order is kept.
        /// </summary>
        public List<MonsterHitInfo> GetKilledMonstersByUser(int accountId)
        {
            if (UsersTowerProgress == null)
            {
                return null;
            }
            if (!UsersTowerProgress.ContainsKey(accountId))
            {
                return null;
            }
            UserGeneralsTowerProgress userGeneralsTowerProgress = UsersTowerProgress[accountId];
            if (userGeneralsTowerProgress == null || userGeneralsTowerProgress.HitInfos == null || userGeneralsTowerProgress.HitInfos.Count == 0)
            {
                return null;
            }
            List<MonsterHitInfo> list = new List<MonsterHitInfo>();
            for (int i = 0; i < userGeneralsTowerProgress.HitInfos.Count; i++)
            {
                MonsterHitInfo monsterHitInfo = userGeneralsTowerProgress.HitInfos[i];
                if (monsterHitInfo != null && monsterHitInfo.Killed)
                {
                    list.Add(monsterHitInfo);
                }
            }
            return list;
        }

        /// <summary>
        /// Counts monsters whose IsAlive is false. CurrentMonsters must be non-null, because LINQ
        /// Count throws ArgumentNullException on a null source.
        /// </summary>
        public int GetKilledMonstersCount()
        {
            return CurrentMonsters.Count((GeneralsMonster a) => !(a.IsAlive));
        }
    }
}
