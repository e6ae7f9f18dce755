using System;
using Manager.Entity.Units.States;

namespace Manager.Entity.Units
{
    /// <summary>
    /// The times of a unit's move (server time, UTC): it sets out at Begin and arrives at Arrival,
    /// where its move ends.
    /// </summary>
    public class UnitAction
    {
        public UnitAction(UnitStateMoving state)
        {
            Begin = Manager.Common.Helpers.ConvertTimestampToDateTime(state?.StartTime ?? 0);
            Arrival = Manager.Common.Helpers.ConvertTimestampToDateTime(state?.ArrivalTime ?? 0);
        }

        public DateTime Begin { get; }

        public DateTime Arrival { get; }

        public DateTime End => Arrival;
    }
}
