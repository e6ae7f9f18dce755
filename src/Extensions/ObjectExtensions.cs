/*
 * Null helpers that the game classes use on static data.
 */
using System.Collections.Generic;
using System.Linq;

namespace Manager.Extensions
{
    public static class ObjectExtensions
    {
        public static bool IsNull(this object value)
        {
            return value == null;
        }

        /// <summary>
        /// The items that are not null; an empty sequence for a null one.
        /// </summary>
        public static IEnumerable<T> GetNotNull<T>(this IEnumerable<T> items) where T : class
        {
            return items == null ? Enumerable.Empty<T>() : items.Where(i => i != null);
        }
    }
}
