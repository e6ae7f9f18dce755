/*
 * Filter comparison "не содержит": the text does not hold the condition's text, whatever its case.
 */
using System;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItemLogicNotContains : MapFilterItemLogic
    {
        public MapFilterItemLogicNotContains()
        {
            DisplayName = "не содержит";
        }

        public override bool Check(object value, object pattern)
        {
            return Convert.ToString(value).IndexOf(Convert.ToString(pattern), StringComparison.OrdinalIgnoreCase) < 0;
        }
    }
}
