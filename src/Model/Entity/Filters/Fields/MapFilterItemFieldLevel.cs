/*
 * Filter field for a sector's level, entered as an integer and compared with the five ordering
 * operators. It defaults to "more than", so a new condition selects sectors above a given level.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldLevel : MapFilterItemField
    {
        public MapFilterItemFieldLevel()
        {
            DisplayName = "Уровень";
            ResultType = typeof (int);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicLess(),
                new MapFilterItemLogicLessEqual(),
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicMoreEqual(),
                new MapFilterItemLogicMore()
            };
            DefaultLogicOperator = new MapFilterItemLogicMore();
        }

        public override bool Validate(String value)
        {
            return ValidateInt(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // Convert.ToInt32 turns the stored level into an int whatever its type, so every
                // level reaches the comparison in the same type.
                return Convert.ToInt32(item.Level);
            }
            catch (Exception exception)
            {
                // A null sector, or a level Convert.ToInt32 cannot handle, yields null.
                return null;
            }
        }
    }
}
