/*
 * The units of the map window's account, by their id.
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Entity.Units;
using Manager.Model.Entity;

namespace Manager.View.Map
{
    public class MapUnitsContext
    {
        public MapUnitsContext(AccountItem account)
        {
            Store = (account?.Units ?? new List<Unit>()).GroupBy(u => u.Id).ToDictionary(g => g.Key, g => g.First());
        }

        public Dictionary<long, Unit> Store { get; }
    }
}
