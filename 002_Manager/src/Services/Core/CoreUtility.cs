/*
 * Map arithmetic shared by the map's tabs.
 */
using System;
using Manager.Entity.Map;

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
    }
}
