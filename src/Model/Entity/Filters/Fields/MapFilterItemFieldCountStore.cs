/*
 * Filter field for the number of stores in a sector. It works like the bank count: integer input,
 * five ordering comparisons, and Equal as the default.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldCountStore : MapFilterItemField
    {
        public MapFilterItemFieldCountStore()
        {
            DisplayName = "Кол.складов";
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
            // Only text Convert.ToInt32 parses is accepted, so an overflowing count such as
            // "9999999999" is rejected.
            return ValidateInt(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // CountStore is passed through as stored, or null if reading it throws.
                return item.CountStore;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
