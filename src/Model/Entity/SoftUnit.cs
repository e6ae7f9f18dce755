/*
 * Counts the units at an occupied place: the chief (the units on the occupation order) and its
 * servants (the others).
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;

namespace Manager.Model.Entity
{
    public static class SoftUnit
    {
        public const string CHIEF = "CHIEF";
        public const string SERVANTS = "SERVANTS";

        public static Dictionary<string, int> ChiefWithServants(List<Unit> units)
        {
            var chief = units.Count(u => u.TroopsPayload?.Order == TroopsOrderId.Occupation);
            return new Dictionary<string, int> { { CHIEF, chief }, { SERVANTS, units.Count - chief } };
        }
    }
}
