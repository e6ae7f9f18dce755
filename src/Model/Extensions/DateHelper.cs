/*
 * Converts the browser's timestamps (milliseconds since 1970-01-01 UTC) to dates.
 */
using System;

namespace Manager.Model.Extensions
{
    public static class DateHelper
    {
        public static DateTime TimestampToDateTimeBrowser(double value)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(value);
        }
    }
}
