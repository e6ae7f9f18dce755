/*
 * Unit parameters numbered 1 to 4, from ATTACK to SPEED; 0 has no name.
 */
namespace Manager.Entity.Units
{
    public enum UnitParamEnum
    {
        ATTACK = 1,
        DEFENCE,
        CAPACITY,
        SPEED
    }
}
