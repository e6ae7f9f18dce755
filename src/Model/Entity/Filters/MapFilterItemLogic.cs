/*
 * Base of the comparisons a filter condition can use: it compares the value a field reads from a
 * sector with the condition's value, already converted to the field's type.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public abstract class MapFilterItemLogic
    {
        public string DisplayName { get; set; }

        public override string ToString()
        {
            return DisplayName;
        }

        public abstract bool Check(object value, object pattern);

        /// <summary>
        /// Orders two values of one type; a missing value sorts before any other.
        /// </summary>
        protected static int Compare(object value, object pattern)
        {
            return System.Collections.Comparer.Default.Compare(value, pattern);
        }
    }
}
