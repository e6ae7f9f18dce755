/*
 * Conversions that the entities share.
 */
using System;

namespace Manager.Common
{
    public static class Helpers
    {
        /// <summary>
        /// A game server time stamp (milliseconds since 1970, UTC) as a UTC date.
        /// </summary>
        public static DateTime ConvertTimestampToDateTime(double timestamp)
        {
            return Manager.Model.Extensions.DateHelper.TimestampToDateTimeBrowser(timestamp);
        }

        /// <summary>
        /// The display name of an enum value: its Description, else its name.
        /// </summary>
        public static string GetName<T>(T value) where T : struct
        {
            var field = typeof(T).GetField(value.ToString());
            var description = field == null ? null : (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
            return description?.Description ?? value.ToString();
        }
    }
}
