/*
 * The state of an account's gem troops: normal, or how many elements stand (one to five).
 */
namespace Manager.Model.Entity
{
    public enum Gem2TroopsStatus
    {
        Normal,
        Element1,
        Element2,
        Element3,
        Element4,
        Element5
    }
}
