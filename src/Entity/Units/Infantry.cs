/*
 * A unit of the Infantry kind.
 */
namespace Manager.Entity.Units
{
    public class Infantry : Unit
    {
    }
}
