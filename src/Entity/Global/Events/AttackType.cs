/*
 * What a unit sent at a place does there.
 */
namespace Manager.Entity.Global.Events
{
    public enum AttackType
    {
        Attack,
        OccupationAttack
    }
}
