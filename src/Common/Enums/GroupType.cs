/*
 * The groups of the units' characteristics in the game's configuration.
 */
namespace Manager.Common.Enums
{
    public enum GroupType
    {
        Char1 = 1,
        Char2 = 2
    }
}
