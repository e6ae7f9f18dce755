/*
 * A mutation of units: the branch (Manager.Common.Enums.UnitTypeNo) the units become.
 */
namespace Manager.Entity.Location.World
{
    public abstract class MutateUnitOrder
    {
        public abstract int ToTypeNo { get; }
    }
}
