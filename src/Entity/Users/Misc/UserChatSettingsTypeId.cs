/*
 * Lists chat notification settings in two parallel groups. The RADIO members are 0 to 5 and the
 * ALLIANCE members are 10 to 15.
 */
namespace Manager.Entity.Users.Misc
{
    public enum UserChatSettingsTypeId
    {
        RADIO_DIPLOMATIC_RELATION,
        RADIO_TOWER_ACTION,
        RADIO_ACHIEVEMENTS,
        RADIO_MINES_ADDED,
        RADIO_TOWER_ADDED,
        RADIO_WEEKLY_RATING,
        /// <summary>
        /// Each ALLIANCE member equals the RADIO member of the same suffix plus 10. For example,
        /// ALLIANCE_TOWER_ADDED is 14 and RADIO_TOWER_ADDED is 4.
        /// </summary>
        ALLIANCE_DIPLOMATIC_RELATION = 10,
        ALLIANCE_TOWER_ACTION,
        ALLIANCE_ACHIEVEMENTS,
        ALLIANCE_MINES_ADDED,
        ALLIANCE_TOWER_ADDED,
        ALLIANCE_WEEKLY_RATING
    }
}
