/*
 * Classifies quest prototype ids by fixed numeric ranges and small id sets; every check is a
 * static, stateless comparison on the id alone.
 */
using System.Collections.Generic;

namespace Manager.Entity.Quests
{
    public class QuestPrototypeIdHelper
    {
        /// <summary>
        /// All ranges below are inclusive at both ends: 390008 counts as a future city quest,
        /// 390009 does not.
        /// </summary>
        private const int FUTURE_CITY_ID_MIN = 390001;
        private const int FUTURE_CITY_ID_MAX = 390008;
        private const int FEATURING_QUEST_ID_MIN = 800000;
        private const int FEATURING_QUEST_ID_MAX = 899999;
        public const int FUTURE_PVE_ID_MIN = 1100000;
        public const int FUTURE_PVE_ID_MAX = 1199999;
        public const int GUARANTEED_REWARD_QUEST_ID_MIN = 400000;
        public const int GUARANTEED_REWARD_QUEST_ID_MAX = 499999;

        /// <summary>
        /// IsAutoReadQuest searches this list linearly, so 800001 returns true while other ids in
        /// the featuring range, such as 800003, return false.
        /// </summary>
        private static List<int> AUTO_READ_QUESTS = new List<int>() {
            800001,
            800002
        };

        /// <summary>
        /// True only for two exact ids; neighbours such as 270001 return false.
        /// </summary>
        public static bool IsPriorityVipQuest(int questId)
        {
            return questId == 270000 || questId == 270011;
        }

        public static bool IsFutureCityQuest(int questId)
        {
            return questId >= FUTURE_CITY_ID_MIN && questId <= FUTURE_CITY_ID_MAX;
        }

        public static bool IsFeaturingQuest(int questId)
        {
            return questId >= FEATURING_QUEST_ID_MIN && questId <= FEATURING_QUEST_ID_MAX;
        }

        /// <summary>
        /// Inclusive range of thirteen ids, 350000 through 350012.
        /// </summary>
        public static bool IsGeneralsQuest(int questId)
        {
            return questId >= 350000 && questId <= 350012;
        }


        public static bool IsFuturePVEQuest(int questId)
        {
            return questId >= FUTURE_PVE_ID_MIN && questId <= FUTURE_PVE_ID_MAX;
        }

        public static bool IsGuaranteedRewardQuest(int questId)
        {
            return questId >= GUARANTEED_REWARD_QUEST_ID_MIN && questId <= GUARANTEED_REWARD_QUEST_ID_MAX;
        }

        public static bool IsAutoReadQuest(int questId)
        {
            return AUTO_READ_QUESTS.IndexOf(questId) != -1;
        }
    }
}
