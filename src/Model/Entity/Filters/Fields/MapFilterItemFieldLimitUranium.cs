/*
 * Filter field for a sector's uranium storage limit. Its label joins "Лимит" with the resource
 * name from the game singleton, and values are compared as integers with a default of "at least".
 */
using System;
using System.Collections.Generic;
using Manager.Model.Games;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldLimitUranium : MapFilterItemField
    {
        public MapFilterItemFieldLimitUranium()
        {
            // For example, a resource name R gives the label "Лимит R". The lookup happens at
            // construction, so Game.Instance must be ready then.
            DisplayName = String.Format("Лимит {0}", Game.Instance.GetName(Game.Names.RESOURCE_NAME_URANIUM));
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
                // Compares Resource.LimitUranium. A null sector or Resource yields null.
                return item.Resource.LimitUranium;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
