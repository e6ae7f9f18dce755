/*
 * A list of units, by which the troops service answers.
 */
using System.Collections.Generic;
using Manager.Entity.Units;

namespace Manager.Services.Game.Troops
{
    public class TroopsStore
    {
        public TroopsStore(List<Unit> units)
        {
            TroopsList = units ?? new List<Unit>();
        }

        public List<Unit> TroopsList { get; }
    }
}
