/*
 * The game server's clock: the server keeps UTC, and the windows show its times in local time.
 */
using System;

namespace Manager.Entity.Game
{
    public static class ServerTime
    {
        public static DateTime ServerNow => DateTime.UtcNow;

        public static DateTime ToLocalTime(DateTime serverTime) => DateTime.SpecifyKind(serverTime, DateTimeKind.Utc).ToLocalTime();
    }
}
