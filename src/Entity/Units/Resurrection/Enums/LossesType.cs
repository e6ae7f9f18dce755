/*
 * Loss types for resurrection, numbered implicitly 0 to 3 from PAID.
 */
namespace Manager.Entity.Units.Resurrection.Enums
{
    public enum LossesType
    {
        PAID,
        FREE,
        MASSACRE,
        FLAG_TOURNAMENT
    }
}
