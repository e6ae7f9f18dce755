namespace Manager.Entity.Location.World
{
    public class MutateUnitOrderGunnersToAirForce : MutateUnitOrder
    {
        public override int ToTypeNo => Manager.Common.Enums.UnitTypeNo.Air;
    }
}
