/*
 * Filter comparison "=": texts match whatever their case, other values are equal.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItemLogicEqual : MapFilterItemLogic
    {
        public MapFilterItemLogicEqual()
        {
            DisplayName = "=";
        }

        public override bool Check(object value, object pattern)
        {
            if (value is string || pattern is string)
                return string.Equals(Convert.ToString(value), Convert.ToString(pattern), StringComparison.OrdinalIgnoreCase);
            return value != null && Compare(value, pattern) == 0;
        }
    }
}
