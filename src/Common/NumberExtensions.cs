/*
 * Comparisons of counts that may be missing (a missing count is not greater than anything).
 */
namespace Manager.Common
{
    public static class NumberExtensions
    {
        public static bool IsGreaterThan(this double? value, double other)
        {
            return value.HasValue && value.Value > other;
        }

        public static bool IsGreaterThan(this int value, double other)
        {
            return value > other;
        }

        public static bool IsLessThanOrEqual(this int value, double other)
        {
            return value <= other;
        }
    }
}
