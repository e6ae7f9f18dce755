/*
 * A unit of the Cavalry kind.
 */
namespace Manager.Entity.Units
{
    public class Cavalry : Unit
    {
    }
}
