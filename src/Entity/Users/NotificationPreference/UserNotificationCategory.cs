/*
 * Groups user notifications into categories, numbered 10 to 70 in steps of ten.
 */
namespace Manager.Entity.Users.NotificationPreference
{
    public enum UserNotificationCategory
    {
        DEVELOPMENT_FINISH = 10,
        RETURN_UNITS = 20,
        QUEST_DONE = 30,
        TROOPS_QUEUE = 40,
        BATTLE_REPORTS = 50,
        TRADE_UNIT_ARRIVAL = 60,
        BUILDING_FINISHED = 70,
        /// <summary>
        /// NUM_CATEGORIES is 7, which matches the number of categories above, but it is itself a
        /// member, so listing the enum's values also returns it.
        /// </summary>
        NUM_CATEGORIES = 7
    }
}
