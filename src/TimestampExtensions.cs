/*
 * The game server's browser timestamps (milliseconds since 1970, UTC) as local dates.
 */
using System;
using Manager.Model.Extensions;

namespace Manager
{
    public static class TimestampExtensions
    {
        public static DateTime ToDateTime(this double milliseconds)
        {
            return DateHelper.TimestampToDateTimeBrowser(milliseconds).ToLocalTime();
        }
    }
}
