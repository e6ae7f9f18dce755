/*
 * Tracks a user's progress in the generals tower: usage attempts per general type, monster hit
 * records, rewards keyed by segment, and whether the reward was taken. Availability, refresh and
 * unfreeze checks all look up the attempt for a type through GetAttemptByType and treat a missing
 * one as false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;
using Manager.Entity.Generals.Enums;

namespace Manager.Entity.Alliances.GeneralsTower
{
    [DataContract]
    public class UserGeneralsTowerProgress
    {
        [DataMember(Name = "g")]
        public List<GeneralUsageAttempt> GeneralsUsageAttempts { get; set; }

        [DataMember(Name = "m")]
        public List<MonsterHitInfo> HitInfos { get; set; }

        [DataMember(Name = "r")]
        public Dictionary<int, GeneralReward> RewardBySegment { get; set; }

        [DataMember(Name = "t")]
        public bool RewardTaken { get; set; }

        /// <summary>
        /// True only when an attempt exists for the type and that attempt reports Available.
        /// </summary>
        public bool IsTypeAvailable(GeneralTypeIdEnum typeId)
        {
            var attempt = GetAttemptByType(typeId);
            return attempt != null && attempt.Available;
        }

        /// <summary>
        /// Returns the first attempt whose type matches, so with duplicate entries only the first
        /// one is ever read or changed. A null GeneralsUsageAttempts list makes FirstOrDefault
        /// throw ArgumentNullException.
        /// </summary>
        private GeneralUsageAttempt GetAttemptByType(GeneralTypeIdEnum typeId)
        {
            return GeneralsUsageAttempts.FirstOrDefault(a => a.GeneralTypeId == typeId);
        }

        /// <summary>
        /// Folds every segment's reward into one new GeneralReward by calling SourceMerge for each
        /// entry, in dictionary order. A null dictionary returns null, while an empty one returns a
        /// fresh GeneralReward with nothing merged.
        /// </summary>
        public GeneralReward GetRewardForTower()
        {
            if (RewardBySegment == null)
                return null;

            var reward = new GeneralReward();
            foreach (var kvp in RewardBySegment)
            {
                reward.SourceMerge(kvp.Value);
            }
            return reward;
        }

        /// <summary>
        /// Returns false when no attempt exists for the type, the attempt is already Available, or
        /// it cannot refresh. Otherwise it adds one to UsagesAvailable on the stored attempt and
        /// returns true. For example, 0 usages becomes 1.
        /// </summary>
        public bool TryUnfreezeGeneralType(GeneralTypeIdEnum typeId)
        {
            var attempt = GetAttemptByType(typeId);
            if (attempt == null || attempt.Available || !attempt.CanRefresh)
                return false;

            attempt.UsagesAvailable += 1;
            return true;
        }

        /// <summary>
        /// Reports the attempt's CanRefresh flag, or false when the type has no attempt.
        /// </summary>
        public bool CanRefreshAttempt(GeneralTypeIdEnum typeId)
        {
            var attempt = GetAttemptByType(typeId);
            return attempt != null && attempt.CanRefresh;
        }
    }
}
