/*
 * Filter field for a sector's money storage limit. Its label combines "Лимит" with the money
 * resource name from the game singleton, and it compares integers with a default of "at least".
 */
using System;
using System.Collections.Generic;
using Manager.Model.Games;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterItemFieldLimitMoney : MapFilterItemField
    {
        public MapFilterItemFieldLimitMoney()
        {
            // The label is built once when the field is created, as "Лимит" plus the name
            // Game.Instance returns for money.
            DisplayName = String.Format("Лимит {0}", Game.Instance.GetName(Game.Names.RESOURCE_NAME_MONEY));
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
                // Returns Resource.LimitMoney, and null if the sector or its Resource is null.
                return item.Resource.LimitMoney;
            }
            catch (Exception exception)
            {
                return null;
            }
        }
    }
}
