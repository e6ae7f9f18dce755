/*
 * Comparisons and conversions of the game server's dates.
 */
using System;

namespace Manager.Common
{
    public static class DateExtension
    {
        /// <summary>
        /// Seconds since 1970 (UTC) as a UTC date.
        /// </summary>
        public static DateTime FromUnixTime(long seconds) => new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds);

        public static bool IsBefore(this DateTime date, DateTime other) => date < other;

        public static bool IsAfter(this DateTime date, DateTime other) => date > other;
    }
}
