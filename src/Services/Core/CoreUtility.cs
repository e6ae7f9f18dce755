/*
 * Map arithmetic shared by the map's tabs.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Map;
using Manager.Model.Entity;

namespace Manager.Services.Core
{
    public static class CoreUtility
    {
        /// <summary>
        /// The straight-line distance between two map positions, rounded to whole cells.
        /// </summary>
        public static int MapDistance(MapPos from, MapPos to)
        {
            return (int)Math.Round(Math.Sqrt(Math.Pow(to.X - from.X, 2) + Math.Pow(to.Y - from.Y, 2)));
        }

        /// <summary>
        /// Numbers the rows in their list order, from 0.
        /// </summary>
        public static void ArrangeListItemsIndex(List<MapAllianceCityVO> items)
        {
            for (var i = 0; i < items.Count; i++)
                items[i].Index = i;
        }
    }
}
