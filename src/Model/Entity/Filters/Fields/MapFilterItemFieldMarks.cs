/*
 * Filter field for the text marks attached to a sector. It offers equality, containment,
 * non-containment and the Set and UnSet tests, with containment as the default.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldMarks : MapFilterItemField
    {
        public MapFilterItemFieldMarks()
        {
            DisplayName = "Метка";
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
            // Any text is accepted as a mark to search for.
            return ValidateString(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // Missing marks come back as empty text. Null appears only when reading the sector
                // throws, for example when it is null.
                return item.Marks ?? String.Empty;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
