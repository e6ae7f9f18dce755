/*
 * Filter field for a sector's title, compared as text by equality, containment or non-containment,
 * with containment as the default so a new condition matches part of a name.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldSectorName : MapFilterItemField
    {
        public MapFilterItemFieldSectorName()
        {
            DisplayName = "Назв.Сектора";
            ResultType = typeof (String);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicContains(),
                new MapFilterItemLogicNotContains()
            };
            DefaultLogicOperator = new MapFilterItemLogicContains();
        }

        /// <summary>
        /// ValidateString accepts every input, including empty text, so any search text is allowed.
        /// </summary>
        public override bool Validate(String value)
        {
            return ValidateString(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // A sector with no title reads as empty text, so a present sector never hands null
                // to a text comparison. Null comes back only through the catch.
                return item.Title ?? String.Empty;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
