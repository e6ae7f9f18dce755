/*
 * Filter field for when a sector was last researched. It works like the last-update field: a
 * numeric timestamp as input, DateTime comparison or Set and UnSet tests, and "less than" as the
 * default so a new condition selects sectors researched before a given time.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Extensions;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldLastResearch : MapFilterItemField
    {
        public MapFilterItemFieldLastResearch()
        {
            DisplayName = "Посл.Исследование";
            ResultType = typeof (DateTime);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicLess(),
                new MapFilterItemLogicLessEqual(),
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicMoreEqual(),
                new MapFilterItemLogicMore(),
                new MapFilterItemLogicSet(),
                new MapFilterItemLogicUnSet()
            };
            DefaultLogicOperator = new MapFilterItemLogicLess();
        }

        public override bool Validate(String value)
        {
            try
            {
                DateTime lastResearch = DateHelper.TimestampToDateTimeBrowser(Convert.ToDouble(value));
                return true;
            }
            catch (Exception exception)
            {
                return false;
            }
        }

        public override object GetValue(SectorVO item)
        {
            // LastResearch is returned directly, with no exception handling, so a null sector
            // throws.
            return item.LastResearch;
        }
    }
}
