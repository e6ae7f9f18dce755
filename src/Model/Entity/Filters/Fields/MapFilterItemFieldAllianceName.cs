/*
 * Filter field for a sector's alliance name. Besides equality, containment and non-containment, it
 * offers the Set and UnSet operators to test whether a sector has an alliance at all. Containment
 * is the default.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldAllianceName : MapFilterItemField
    {
        public MapFilterItemFieldAllianceName()
        {
            DisplayName = "Назв.Альянса";
            ResultType = typeof (String);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicContains(),
                new MapFilterItemLogicNotContains(),
                new MapFilterItemLogicSet(),
                new MapFilterItemLogicUnSet()
            };
            DefaultLogicOperator = new MapFilterItemLogicContains();
        }

        public override bool Validate(String value)
        {
            // Every input is accepted, which also lets Set and UnSet conditions carry an empty
            // value.
            return ValidateString(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // A sector with no alliance yields empty text, so Set and UnSet see "" rather than
                // null for such a sector.
                return item.Alliance ?? String.Empty;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
