/*
 * A unit of the SiegeUnitBase kind.
 */
namespace Manager.Entity.Units
{
    public class SiegeUnitBase : Unit
    {
    }
}
