/*
 * A unit of the Captain kind.
 */
namespace Manager.Entity.Units
{
    public class Captain : Unit
    {
    }
}
