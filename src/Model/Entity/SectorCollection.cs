/*
 * Stores sectors keyed by Name; adding a second sector with an existing name throws.
 */
using System;
using System.Collections.ObjectModel;

namespace Manager.Model.Entity
{
    public class SectorCollection : KeyedCollection<String, SectorVO>
    {
        protected override String GetKeyForItem(SectorVO item)
        {
            return item.Name;
        }
    }
}
