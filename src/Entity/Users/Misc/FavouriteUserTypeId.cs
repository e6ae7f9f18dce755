/*
 * Favourite user categories numbered 0 to 9 from NONE, plus REMOVED at -1.
 */
namespace Manager.Entity.Users.Misc
{
    public enum FavouriteUserTypeId
    {
        NONE,
        ROBBERY,
        OCCUPATION,
        INTELLIGENCE,
        CLAN,
        HELP,
        REVENGE,
        COOPERATION,
        INFO,
        ATTACK,
        REMOVED = -1
    }
}
