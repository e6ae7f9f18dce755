/*
 * Filter comparison "<": the value is below the condition's value; a missing value never matches.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItemLogicLess : MapFilterItemLogic
    {
        public MapFilterItemLogicLess()
        {
            DisplayName = "<";
        }

        public override bool Check(object value, object pattern)
        {
            return value != null && Compare(value, pattern) < 0;
        }
    }
}
