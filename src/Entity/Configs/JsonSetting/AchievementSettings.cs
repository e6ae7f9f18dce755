/*
 * Holds the list of disabled virality achievements and derives one flag from it, telling whether
 * both FRIENDS_REGISTERED and FRIENDS_REACHED15 are disabled. Assigning a non-null list recomputes
 * IsDisabledAllViralityAchievements immediately, so the flag reflects the last non-null list
 * assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Manager.Entity.Users.Achievements;

namespace Manager.Entity.Configs.JsonSetting
{
    [DataContract]
    public class AchievementSettings
    {
        public static string JsonAttribute = "disabled_virality_achievements:";

        private List<AchievementTypeId> _disabledViralityAchievementsIds;

        public List<AchievementTypeId> DisabledViralityAchievementsIds
        {
            get => _disabledViralityAchievementsIds;
            set
            {
                _disabledViralityAchievementsIds = value;

                // A null assignment returns early, leaving the flag at its previous value rather
                // than clearing it.
                if (_disabledViralityAchievementsIds == null)
                    return;

                IsDisabledAllViralityAchievements =
                    IsDisabledViralityAchievement(AchievementTypeId.FRIENDS_REGISTERED) &&
                    IsDisabledViralityAchievement(AchievementTypeId.FRIENDS_REACHED15);
            }
        }

        public bool IsDisabledAllViralityAchievements { get; set; }

        private bool IsDisabledViralityAchievement(AchievementTypeId achievementTypeId)
        {
           // A null or empty list gives false. For example, with a list holding only
           // FRIENDS_REGISTERED, this returns true for that id but false for FRIENDS_REACHED15, so
           // the combined flag is false.
           return _disabledViralityAchievementsIds != null &&
                  _disabledViralityAchievementsIds.Count > 0 &&
                  _disabledViralityAchievementsIds.IndexOf(achievementTypeId) >= 0;
        }
    }
}
