/*
 * Filter field for the full-name text of a sector. It allows equality, containment and
 * non-containment, and defaults to containment so a partial name matches.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldFullName : MapFilterItemField
    {
        public MapFilterItemFieldFullName()
        {
            DisplayName = "ФИО";
            ResultType = typeof (String);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicContains(),
                new MapFilterItemLogicNotContains()
            };
            DefaultLogicOperator = new MapFilterItemLogicContains();
        }

        public override bool Validate(String value)
        {
            // Any input passes, since ValidateString never rejects text.
            return ValidateString(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // A null name reads as empty text. With the default containment operator, a sector
                // with no name is then tested against "" rather than null.
                return item.FullName ?? String.Empty;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
