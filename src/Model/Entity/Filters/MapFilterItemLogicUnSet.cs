/*
 * Filter comparison "не задано": the sector has no value (missing or empty text); the condition's value is not used.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItemLogicUnSet : MapFilterItemLogic
    {
        public MapFilterItemLogicUnSet()
        {
            DisplayName = "не задано";
        }

        public override bool Check(object value, object pattern)
        {
            return string.IsNullOrEmpty(Convert.ToString(value));
        }
    }
}
