/*
 * Every member except NONE is a distinct power of two, so several sources can be combined bitwise
 * in one value.
 */
namespace Manager.Entity.RobberyLimitData
{
    public enum RobberyBonusSource
    {
        NONE = 0,
        LOGISTICS_CENTER = 1,
        VIP = 2,
        SKILLS = 4,
        ALLIANCE_TACTICS = 8
    }
}
