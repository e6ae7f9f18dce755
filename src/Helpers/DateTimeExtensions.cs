/*
 * The game's times: milliseconds since 1970-01-01 UTC.
 */
using System;

namespace Manager.Helpers
{
    public static class DateTimeExtensions
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static double ToMilliseconds(this DateTime date)
        {
            return (date.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        public static long ToUnixTime(this DateTime date)
        {
            return (long)date.ToMilliseconds();
        }
    }
}
