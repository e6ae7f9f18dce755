/*
 * Filter field for when a sector was last updated. The user enters a numeric timestamp, and values
 * are compared as DateTime with the five ordering operators, or tested with Set and UnSet. The
 * default "less than" selects sectors updated before a given time.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Extensions;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldLastUpdate : MapFilterItemField
    {
        public MapFilterItemFieldLastUpdate()
        {
            DisplayName = "Посл.Обновление";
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
                DateTime lastUpdate = DateHelper.TimestampToDateTimeBrowser(Convert.ToDouble(value));
                return true;
            }
            catch (Exception exception)
            {
                return false;
            }
        }

        public override object GetValue(SectorVO item)
        {
            // Unlike the other fields, this read has no try block, so a null sector throws
            // NullReferenceException instead of giving null.
            return item.LastUpdate;
        }
    }
}
