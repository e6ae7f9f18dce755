/*
 * Filter field for a sector's distance, compared as an integer with the five ordering operators.
 * It defaults to less-or-equal, so a new condition reads as "distance at most N".
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldDistance : MapFilterItemField
    {
        public MapFilterItemFieldDistance()
        {
            DisplayName = "Дистанция";
            ResultType = typeof (int);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicLess(),
                new MapFilterItemLogicLessEqual(),
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicMoreEqual(),
                new MapFilterItemLogicMore()
            };
            DefaultLogicOperator = new MapFilterItemLogicLessEqual();
        }

        /// <summary>
        /// Only whole numbers are accepted, so a fractional limit such as "10.5" is rejected before
        /// any comparison.
        /// </summary>
        public override bool Validate(String value)
        {
            return ValidateInt(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // The distance is returned as stored, in its own type, without conversion. The
                // catch turns a null sector, or a getter that throws, into null.
                return item.Distance;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
