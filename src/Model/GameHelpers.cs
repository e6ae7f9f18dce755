/*
 * Computes the straight-line distance between two map positions and turns it into a travel time in
 * milliseconds for a given speed, with an option that halves the time. For example, (0,0) to (3,4)
 * is a distance of 5; at speed 10 that is 5 / 10 * 60 = 30 minutes, or 1,800,000 ms.
 */
namespace Manager.Model
{
    using System;

    public class GameHelpers
    {
        public static double GetDeliveryTime(
            double caravanSpeed,
            int offerMapPosX,
            int offerMapPosY,
            int userMapPosX,
            int userMapPosY,
            bool fast)
        {
            // Converts milliseconds to minutes before halving and back, so the result equals
            // GetTimeMs with the same fast flag.
            double time = GetTimeMs(caravanSpeed, offerMapPosX, offerMapPosY, userMapPosX, userMapPosY) / 1000 / 60;

            if (fast)
            {
                time = time / 2;
            }

            var dt = TimeSpan.FromMinutes(time);
            return dt.TotalMilliseconds;
        }

        public static double GetTimeMs(
            double speed,
            int offerMapPosX,
            int offerMapPosY,
            int userMapPosX,
            int userMapPosY)
        {
            return GetTimeMs(speed, offerMapPosX, offerMapPosY, userMapPosX, userMapPosY, false);
        }

        public static double GetTimeMs(
            double speed,
            int offerMapPosX,
            int offerMapPosY,
            int userMapPosX,
            int userMapPosY,
            bool fast)
        {
            // Speed must be nonzero: zero gives infinity or NaN here, and TimeSpan.FromMinutes
            // throws on either.
            double time = GetDistance(offerMapPosX, offerMapPosY, userMapPosX, userMapPosY) / speed * 60;

            if (fast)
            {
                time = time / 2;
            }

            var dt = TimeSpan.FromMinutes(time);
            return dt.TotalMilliseconds;
        }

        public static double GetDistance(int offerMapPosX, int offerMapPosY, int userMapPosX, int userMapPosY)
        {
            // Only the offer coordinates go through float, which holds integers exactly only up to
            // 2^24 in magnitude.
            double offerMapPosXDouble = (float)offerMapPosX;
            double offerMapPosYDouble = (float)offerMapPosY;

            // The subtraction happens in double, so differences between large int coordinates
            // can't overflow.
            var distance = Math.Sqrt(
                Math.Pow((userMapPosX - offerMapPosXDouble), 2) +
                Math.Pow((userMapPosY - offerMapPosYDouble), 2));   

            return distance;
        }
    }
}
