/*
 * The rectangle of the map that the map service works out around a position.
 */
namespace Manager.Entity.Map
{
    public class MapRect
    {
    }
}
