/*
 * The conditions and groups of a filter group; each one added learns the group as its Parent.
 */
using System;
using System.Collections.ObjectModel;

namespace Manager.Model.Entity.Filters
{
    [Serializable]
    public class MapFilterItemCollection : Collection<MapFilterItem>
    {
        private readonly MapFilterGroup _owner;

        public MapFilterItemCollection(MapFilterGroup owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, MapFilterItem item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
        }
    }
}
