/*
 * Filter field for another resource amount of a sector. Its label is taken from the game singleton
 * at construction, its input is an integer, and it defaults to "at least".
 */
using System;
using System.Collections.Generic;
using Manager.Model.Games;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldTitanite : MapFilterItemField
    {
        public MapFilterItemFieldTitanite()
        {
            // The label is fixed when the field is created. Game.Instance has to be available by
            // then, or construction fails.
            DisplayName = Game.Instance.GetName(Game.Names.RESOURCE_NAME_TITANITE);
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
                // The value is Resource.Titanium. A missing sector or Resource gives null instead
                // of throwing.
                return item.Resource.Titanium;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
