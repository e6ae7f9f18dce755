/*
 * Formats of the values that the windows show.
 */
using System;

namespace Manager.Model.Users
{
    public static class Functions
    {
        /// <summary>
        /// A travel time in seconds as hours, minutes and seconds ("h"), e.g. 5400 gives 1:30:00.
        /// </summary>
        public static string ToDistance(double seconds, string format)
        {
            var time = TimeSpan.FromSeconds(seconds);
            return format == "h" ? string.Format("{0}:{1:mm\\:ss}", (int)time.TotalHours, time) : time.ToString();
        }
    }
}
