/*
 * Filter field for a sector's X coordinate. It accepts whole-number input, offers the five
 * ordering comparisons with Equal as the default, and yields the coordinate as an int.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldCoordX : MapFilterItemField
    {
        public MapFilterItemFieldCoordX()
        {
            DisplayName = "X";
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
            return ValidateInt(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                return item.Coord.X;
            }
            catch (Exception exception)
            {
                // A null sector or Coord yields null instead of an exception.
                return null;
            }
        }
    }
}
