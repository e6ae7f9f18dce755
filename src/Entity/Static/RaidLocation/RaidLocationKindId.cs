/*
 * Names four raid location kinds, numbered implicitly 0 through 3.
 */
namespace Manager.Entity.Static.RaidLocation
{
    public enum RaidLocationKindId
    {
        Attacking,
        Defensive,
        FutureAttacking,
        FutureDefensive
    }
}
