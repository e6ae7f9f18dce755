/*
 * Filter field for one resource amount of a sector. Its label is looked up from the game singleton
 * when the field is constructed, and the amount is compared as an integer with a default of "at
 * least".
 */
using System;
using System.Collections.Generic;
using Manager.Model.Games;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldUranium : MapFilterItemField
    {
        public MapFilterItemFieldUranium()
        {          
            // Game.Instance must be ready whenever this constructor runs. Binary deserialization
            // does not call the constructor, so a restored field keeps the label it was saved
            // with.
            DisplayName = Game.Instance.GetName(Game.Names.RESOURCE_NAME_URANIUM);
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
                // The amount compared is Resource.Cash. A null sector or Resource yields null.
                return item.Resource.Cash;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
