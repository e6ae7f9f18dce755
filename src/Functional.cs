/*
 * Small helpers for working over sequences.
 */
using System;
using System.Collections.Generic;

namespace Manager
{
    public static class Functional
    {
        /// <summary>
        /// Runs the action on each item, in order.
        /// </summary>
        public static void SideEffect<T>(IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }
    }
}
