/*
 * Times as the game server gives them (milliseconds since 1970, UTC).
 */
using System;
using Manager.Model.Extensions;

namespace Manager.Helper
{
    public static class DateTimeHelper
    {
        public static DateTime ConvertFromServerTime(double value, bool local)
        {
            var time = DateHelper.TimestampToDateTimeBrowser(value);
            return local ? time.ToLocalTime() : time;
        }
    }
}
