/*
 * Filter comparison ">": the value is above the condition's value; a missing value never matches.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItemLogicMore : MapFilterItemLogic
    {
        public MapFilterItemLogicMore()
        {
            DisplayName = ">";
        }

        public override bool Check(object value, object pattern)
        {
            return value != null && Compare(value, pattern) > 0;
        }
    }
}
