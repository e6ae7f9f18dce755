/*
 * Filter field labelled as a limit that compares a sector's Overload value as an integer. It
 * offers the five ordering operators and defaults to "less than".
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldLimit : MapFilterItemField
    {
        public MapFilterItemFieldLimit()
        {
            DisplayName = "Лимит";
            ResultType = typeof (int);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicLess(),
                new MapFilterItemLogicLessEqual(),
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicMoreEqual(),
                new MapFilterItemLogicMore()
            };
            DefaultLogicOperator = new MapFilterItemLogicLess();
        }

        public override bool Validate(String value)
        {
            // The entered limit must parse as a whole int; for example, "100" passes and "1e2"
            // fails.
            return ValidateInt(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // Overload is returned unconverted. The catch makes a null sector give null.
                return item.Overload;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
