/*
 * Filter field for a sector's titanite storage limit. It is labelled "Лимит" followed by the
 * resource name from the game singleton, takes integer input, and defaults to "at least".
 */
using System;
using System.Collections.Generic;
using Manager.Model.Games;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldLimitTitanite : MapFilterItemField
    {
        public MapFilterItemFieldLimitTitanite()
        {
            // String.Format inserts the looked-up name after "Лимит ". This needs Game.Instance
            // whenever a field is constructed, though not when one is deserialized.
            DisplayName = String.Format("Лимит {0}", Game.Instance.GetName(Game.Names.RESOURCE_NAME_TITANITE));
            ResultType = typeof (int);
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicLess(),
                new MapFilterItemLogicLessEqual(),
                new MapFilterItemLogicEqual(),
                new MapFilterItemLogicMoreEqual(),
                new MapFilterItemLogicMore()
            };
            DefaultLogicOperator = new MapFilterItemLogicMoreEqual();
        }

        public override bool Validate(String value)
        {
            return ValidateInt(value);
        }

        public override object GetValue(SectorVO item)
        {
            try
            {
                // The value is Resource.LimitTitanium, or null when the sector or its Resource is
                // null.
                return item.Resource.LimitTitanium;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
