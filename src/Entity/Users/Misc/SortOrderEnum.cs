/*
 * Sort orders numbered 1 to 8; each ascending option is odd, its descending twin even.
 */
namespace Manager.Entity.Users.Misc
{
    public enum SortOrderEnum
    {
        DATEASC = 1,
        DATEDESC,
        NAMEASC,
        NAMEDESC,
        DISTANCEASC,
        DISTANCEDESC,
        LEVELASC,
        LEVELDESC
    }
}
