/*
 * Picks `Resources` properties by reflection. One helper finds the smallest stock outside an
 * exclusion list. The other finds the largest, using a 30-unit floor and a check against 20% of
 * capacity.
 */
namespace Manager.Controller.Send
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Entity;

    using global::Manager.Entity;

    public class AutoSendResourcesCommand : BaseRequestResponseCommand
    {
        /// <summary>
        /// Static, so one flag is shared by every instance of this command.
        /// </summary>
        private static bool Processing;

        /// <summary>
        /// Sorts every `Resources` property by its integer value, ascending, and drops the leading
        /// ones listed in `except`. It returns the first one left, or null if none remain.
        /// </summary>
        private PropertyInfo FindLeastResource(Resources resource, List<PropertyInfo> except)
        {
            var fields =
                typeof(Resources).GetProperties().OrderBy(pi => pi.GetValue(resource, null).ToInt())
                    .SkipWhile(pi => except.Contains(pi))
                    .ToList();
            var first = fields.FirstOrDefault();

            return first;

        }

        /// <summary>
        /// With `all` false, the filter keeps only `TotalCrop`.
        /// </summary>
        private PropertyInfo FindGreatestResource(Resources resource)
        {
            var result = this.FindGreatestResource(resource, false);

            return result;
        }

        private PropertyInfo FindGreatestResource(Resources resource, bool all)
        {
            var properties =
                typeof(Resources).GetProperties().Reverse()
                    .Where(pi => (pi.CanWrite && all) || pi.Name == "TotalCrop")
                    .OrderBy(pi => pi.GetValue(resource, null).ToInt());
            // The greatest candidate, which is returned at once when it holds at least 30.
            var nStart = properties.Last();
            var minValue = (int)nStart.GetValue(resource, null);

            if (minValue >= 30)
            {
                return nStart;
            }

            // Below 30, only candidates equal to the maximum pass. For example, a maximum of 25
            // with `TotalCapacity` 100 passes because 25 > 20. A maximum of 0 becomes 30, so
            // nothing passes and `nStart` returns.
            minValue = minValue == 0 ? 30 : minValue;

            var listGreater = properties.SkipWhile(a => (int)a.GetValue(resource, null) < minValue).ToList();

            foreach (var pi in listGreater)
            {
                var value = (int)pi.GetValue(resource, null);

                if (value == 0)
                {
                    return nStart;
                }

                if (value < minValue || value <= (resource.TotalCapacity * 0.20))
                {
                    continue;
                }

                return pi;
            }

            return nStart;
        }
    }
}
