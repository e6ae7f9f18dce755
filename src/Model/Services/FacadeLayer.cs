/*
 * Switches shared by the windows: whether the map's locations are shown (on only while a map
 * control is the active view of the map window).
 */
namespace Manager.Model.Services
{
    public static class FacadeLayer
    {
        public static bool MapLocationsEnabled { get; private set; }

        public static void EnableMapLocations(bool value)
        {
            MapLocationsEnabled = value;
        }
    }
}
