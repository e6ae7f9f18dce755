/*
 * Troops and times of the towers tab: the account's troops at the map's speed and the time that
 * a transport keeps them busy.
 */
using System.Drawing;
using Manager.Common.Enums;
using Manager.Entity.Map;
using Manager.Entity.Users.Troops;
using Manager.Model.Users;

namespace Manager.Model
{
    public static class ModelHelper
    {
        /// <summary>
        /// A copy of the troops that moves at the map's speed (1 when the map gives none); none
        /// without troops. The last argument is the units to leave at home, none here.
        /// </summary>
        public static Troops CreateTroops(Troops troops, double mapSpeed, int keep)
        {
            if (troops == null)
                return null;
            var copy = troops.Copy();
            copy.SpeedFactor = mapSpeed > 0 ? mapSpeed : 1;
            return copy;
        }

        /// <summary>
        /// The seconds a transport keeps the troops busy: there and back at the slowest unit's
        /// speed, plus the seconds it waits at the target.
        /// </summary>
        public static long CalculateBusyTime(MapPos from, TransportationTasks task, int waitSeconds, Troops units, MapPos to)
        {
            if (from == null || to == null)
                return waitSeconds;
            var oneWay = BaseUtility.Instance.CalculateTroopsSpeed(units, Troops.Empty, new Point(from.X, from.Y), new Point(to.X, to.Y)) / units.SpeedFactor;
            return (long)(2 * oneWay) + waitSeconds;
        }
    }
}
