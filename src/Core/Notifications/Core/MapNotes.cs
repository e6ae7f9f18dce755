/*
 * Names of the notifications that carry map data to the map window's tabs.
 */
namespace Manager.Core.Notifications.Core
{
    public static class MapNotes
    {
        public const string GetMapTowers = "MapNotes.GetMapTowers";
    }
}
