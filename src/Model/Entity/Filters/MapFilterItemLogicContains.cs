/*
 * Filter comparison "содержит": the text holds the condition's text, whatever its case.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItemLogicContains : MapFilterItemLogic
    {
        public MapFilterItemLogicContains()
        {
            DisplayName = "содержит";
        }

        public override bool Check(object value, object pattern)
        {
            return Convert.ToString(value).IndexOf(Convert.ToString(pattern), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
