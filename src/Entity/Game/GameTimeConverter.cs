/*
 * Converts the game's times (seconds since 1970-01-01 UTC) to local dates.
 */
using System;

namespace Manager.Entity.Game
{
    public class GameTimeConverter
    {
        public static GameTimeConverter Instance { get; } = new GameTimeConverter();

        public DateTime FromGameSeconds(double seconds)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
        }
    }
}
