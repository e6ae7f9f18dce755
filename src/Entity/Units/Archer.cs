/*
 * A unit of the Archer kind.
 */
namespace Manager.Entity.Units
{
    public class Archer : Unit
    {
    }
}
