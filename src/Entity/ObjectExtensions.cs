using System;

namespace Manager.Entity
{
    /// <summary>
    /// Conversions of boxed values, such as the values of properties read by reflection.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// The number as an int, rounded to the nearest.
        /// </summary>
        public static int ToInt(this object value)
        {
            return Convert.ToInt32(value);
        }
    }
}
