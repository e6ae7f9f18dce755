/*
 * Filter field for the number of banks in a sector. It takes integer input, offers the five
 * ordering comparisons, and defaults to Equal so a new condition matches an exact count.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldCountBank : MapFilterItemField
    {
        public MapFilterItemFieldCountBank()
        {
            DisplayName = "Кол.банков";
            ResultType = typeof (int);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicLess(),
                new MapFilterItemLogicLessEqual(),
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicMoreEqual(),
                new MapFilterItemLogicMore()
            };
            DefaultLogicOperator = new MapFilterItemLogicEqual();
        }

        public override bool Validate(String value)
        {
            // Counts must be typed as whole numbers; "3" passes and "three" or "2.0" fail.
            return ValidateInt(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // CountBank is returned without conversion. A null sector becomes null.
                return item.CountBank;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
