/*
 * The unit kinds that the towers tab names: each with its type id in the static data (Id) and its
 * branch number in the server's unit lists (JsonId, a Manager.Common.Enums.UnitTypeNo).
 */
using System.Linq;

namespace Manager.Entity.Scene.Types
{
    public static class UnitTypes
    {
        public class UnitTypeInfo
        {
            public UnitTypeInfo(int id, int jsonId)
            {
                Id = id;
                JsonId = jsonId;
            }

            public int Id { get; }

            public int JsonId { get; }
        }

        public static readonly UnitTypeInfo Melee = new UnitTypeInfo(10100, 1);
        public static readonly UnitTypeInfo Archer = new UnitTypeInfo(10101, 2);
        public static readonly UnitTypeInfo Knight = new UnitTypeInfo(10102, 3);
        public static readonly UnitTypeInfo CloseCombat = new UnitTypeInfo(10103, 4);
        public static readonly UnitTypeInfo RangeCombat = new UnitTypeInfo(10104, 5);
        public static readonly UnitTypeInfo HeavyCavalry = new UnitTypeInfo(10105, 6);
        public static readonly UnitTypeInfo Mobilizer = new UnitTypeInfo(10106, 7);
        public static readonly UnitTypeInfo SpecialCombat = new UnitTypeInfo(10107, 0);
        public static readonly UnitTypeInfo RangeCavalry = new UnitTypeInfo(10108, 0);
        public static readonly UnitTypeInfo LightCavalry = new UnitTypeInfo(10109, 0);

        private static readonly UnitTypeInfo[] All = { Melee, Archer, Knight, CloseCombat, RangeCombat, HeavyCavalry, Mobilizer };

        /// <summary>
        /// The branch number of the units of a type: 0 for a type that no branch has.
        /// </summary>
        public static int GetUnitTypeByTypeId(int typeNo)
        {
            return All.FirstOrDefault(u => u.JsonId == typeNo)?.JsonId ?? 0;
        }
    }
}
