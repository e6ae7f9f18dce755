/*
 * Notifications of the map window's tab panels.
 */
using System.Collections.Generic;

namespace Manager.View.Map
{
    public static class MapTabPanelNotifications
    {
        /// <summary>
        /// The storages (villages) changed, after an order to one of them.
        /// </summary>
        public const string StorageDataChanged = "MapTabPanel_StorageDataChanged";

        public static IEnumerable<string> Values => new[] { StorageDataChanged };
    }
}
