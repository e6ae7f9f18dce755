/*
 * Filter field for the money amount of a sector. Its label comes from the game singleton when the
 * field is built, its input is a whole number, and it defaults to "at least".
 */
using System;
using System.Collections.Generic;
using Manager.Model.Games;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldMoney : MapFilterItemField
    {
        public MapFilterItemFieldMoney()
        {
            // The name is resolved once in the constructor, so a later change in what
            // Game.Instance returns does not update an existing field.
            DisplayName = Game.Instance.GetName(Game.Names.RESOURCE_NAME_MONEY);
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
                // Reads Resource.Money, and falls back to null when the sector or its Resource is
                // null.
                return item.Resource.Money;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
