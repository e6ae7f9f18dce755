/*
 * Achievement types numbered implicitly from RATING_TOP_10 at 0, so each member's value depends on
 * its position.
 */
namespace Manager.Entity.Users.Achievements
{
    public enum AchievementTypeId
    {
        RATING_TOP_10,
        RATING_WIN,
        SECTORS_LIBERATION,
        REINFORCEMENTS_SENT,
        FUNCTIONAL_BUILDINGS,
        FUNCTIONAL_BUILDINGS_UPGRADE,
        DECOR_BUILDINGS,
        DEFENSIVE_BUILDINGS,
        RESOURCES_MINING,
        MONEY_MINING,
        TITANITE_MINING,
        URANIUM_MINING,
        TECHNOLOGIES_LEARNING,
        TECHNOLOGIES_UPGRADING,
        INFANTRY_TROOPS_TRAINING,
        ARMOURED_TROOPS_TRAINING,
        ARTILLERY_TROOPS_TRAINING,
        AEROSPACE_TROOPS_TRAINING,
        ATTACKING_TROOPS_TRAINING,
        DEFENSIVE_TROOPS_TRAINING,
        SUCCESSFUL_INTELLIGENCE,
        INVITED_FRIENDS,
        CLAN_MEMBERS,
        OWN_OFFERS_ACCEPTED,
        TITANIUM_TREASURE_BOXES,
        URANIUM_TREASURE_BOXES,
        MONEY_TREASURE_BOXES,
        CYBORGS_CREATED,
        INVITATION_SENT,
        FRIENDS_REGISTERED,
        FRIENDS_REACHED15,
        /// <summary>
        /// Counting from 0, FRIENDS_REACHED15 lands at 30. SECTOR_ATTACK is set to 32 explicitly,
        /// which leaves 31 without a name. Adding or reordering a member above this line shifts
        /// every implicit value after it.
        /// </summary>
        SECTOR_ATTACK = 32
    }
}
