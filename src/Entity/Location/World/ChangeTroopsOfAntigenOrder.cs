/*
 * The order to mutate units of an own location: which units (Origin), into which branch (Target)
 * and the mutation (Order, a MutateUnitOrder).
 */
namespace Manager.Entity.Location.World
{
    public class ChangeTroopsOfAntigenOrder
    {
        public UnitTroopsToModify Origin { get; set; }

        public UnitTroopsTypeToCreate Target { get; set; }

        public object Order { get; set; }

        public class UnitTroopsToModify
        {
            public int AccountSocketId { get; set; }
            public int LocationId { get; set; }
            public long UnitId { get; set; }
        }

        public class UnitTroopsTypeToCreate
        {
            public int AccountSocketId { get; set; }
            public int LocationId { get; set; }
            public int UnitTypeNo { get; set; }
        }
    }
}
