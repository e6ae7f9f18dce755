/*
 * Filter comparison "задано": the sector has a value (not missing, not empty text); the condition's value is not used.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItemLogicSet : MapFilterItemLogic
    {
        public MapFilterItemLogicSet()
        {
            DisplayName = "задано";
        }

        public override bool Check(object value, object pattern)
        {
            return !string.IsNullOrEmpty(Convert.ToString(value));
        }
    }
}
