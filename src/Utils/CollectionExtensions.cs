/*
 * Small collection helpers used by the services.
 */
using System.Collections.Generic;

namespace Manager.Utils
{
    public static class CollectionExtensions
    {
        public static void AddIfNotExists<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            if (!dictionary.ContainsKey(key))
                dictionary.Add(key, value);
        }

        /// <summary>
        /// The lines joined back into one text, each followed by a line break but the last.
        /// </summary>
        public static string Join(this IEnumerable<string> lines)
        {
            return string.Join("\n", lines);
        }
    }
}
