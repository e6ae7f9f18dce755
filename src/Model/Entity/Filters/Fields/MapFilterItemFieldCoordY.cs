/*
 * Filter field for a sector's Y coordinate, mirroring the X field: integer input, five ordering
 * comparisons with Equal as the default, and the coordinate returned as an int.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldCoordY : MapFilterItemField
    {
        public MapFilterItemFieldCoordY()
        {
            DisplayName = "Y";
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
                return item.Coord.Y;
            }
            catch (Exception exception)
            {
                // A missing sector or Coord gives null.
                return null;
            }
        }
    }
}
