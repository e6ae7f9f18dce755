namespace Manager.Entity.Common
{
    /// <summary>
    /// Преобразование единиц времени
    /// </summary>
    public class ConversionUtil
    {
        /// <summary>
        /// Заменяет миллисекунды на секунды
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="double" />.</returns>
        public static double MillisecondsToSeconds(double value)
        {
            // Example: 1500 ms gives 1.5 s. Negative input stays negative, since no range is
            // checked anywhere in this class.
            return value / 1000;
        }

        /// <summary>
        /// Заменяет миллисекунды на минуты
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="double" />.</returns>
        public static double MillisecondsToMinutes(double value)
        {
            // Chained through seconds. Example: 90000 ms is 90 s, which is 1.5 min.
            return SecondsToMinutes(MillisecondsToSeconds(value));
        }

        /// <summary>
        /// Заменяет миллисекунды на часы
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="double" />.</returns>
        public static double MillisecondsToHours(double value)
        {
            // Example: 5400000 ms is 90 min, which is 1.5 h.
            return MinutesToHours(MillisecondsToMinutes(value));
        }

        /// <summary>
        /// Заменяет миллисекунды на дни
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="double" />.</returns>
        public static double MillisecondsToDays(double value)
        {
            // Example: 172800000 ms is 48 h, which is 2 days. Each step is a floating division, so
            // tiny rounding can accumulate.
            return HoursToDays(MillisecondsToHours(value));
        }

        /// <summary>
        /// Заменяет секунды в миллисекунды
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="double" />.</returns>
        public static double SecondsToMilliseconds(double value)
        {
            // Example: 2.5 s gives 2500 ms.
            return value * 1000;
        }

        /// <summary>
        /// Заменяет секунды на минуты
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="double" />.</returns>
        public static double SecondsToMinutes(double value)
        {
            return value / 60;
        }

        /// <summary>
        /// Заменяет минуты на часы
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="double" />.</returns>
        public static double MinutesToHours(double value)
        {
            return value / 60;
        }

        /// <summary>
        /// Заменяет часы на дни
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="double" />.</returns>
        public static double HoursToDays(double value)
        {
            // Example: 36 h gives 1.5 days.
            return value / 24;
        }
    }
}
