/*
 * The logic of a filter group ("и", "или", "не или"): it joins the results of the group's
 * conditions into the group's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Model.Entity.Filters.Fields;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterGroupLogic
    {
        public static readonly MapFilterGroupLogic And = new MapFilterGroupLogic(MapFilterGroupLogicEnum.AND, "и");
        public static readonly MapFilterGroupLogic Or = new MapFilterGroupLogic(MapFilterGroupLogicEnum.OR, "или");

        protected MapFilterGroupLogic()
        {
        }

        private MapFilterGroupLogic(MapFilterGroupLogicEnum value, string displayName)
        {
            Enum = value;
            DisplayName = displayName;
        }

        public MapFilterGroupLogicEnum Enum { get; set; }

        public string DisplayName { get; set; }

        public static List<MapFilterGroupLogic> All
        {
            get { return new List<MapFilterGroupLogic> { And, Or, new MapFilterGroupLogicNotOr() }; }
        }

        public static MapFilterGroupLogic From(MapFilterGroupLogicEnum value)
        {
            return All.First(l => l.Enum == value);
        }

        public bool Combine(IEnumerable<bool> results)
        {
            switch (Enum)
            {
                case MapFilterGroupLogicEnum.OR:
                    return results.Any(r => r);
                case MapFilterGroupLogicEnum.NOT_OR:
                    return !results.Any(r => r);
                default:
                    return results.All(r => r);
            }
        }

        public override string ToString()
        {
            return DisplayName;
        }

        public static explicit operator LogicalOperatorType(MapFilterGroupLogic logic)
        {
            return (LogicalOperatorType)(int)logic.Enum;
        }
    }
}
