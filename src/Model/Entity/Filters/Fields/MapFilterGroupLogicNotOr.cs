/*
 * Defines the "not or" group operator by tagging the shared group-logic base with NOT_OR and
 * giving it a Russian display label.
 */
using System;
using System.Resources;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public class MapFilterGroupLogicNotOr : MapFilterGroupLogic
    {
        public MapFilterGroupLogicNotOr()
        {
            this.Enum = MapFilterGroupLogicEnum.NOT_OR;
            DisplayName = "не или";
        }
    }
}
