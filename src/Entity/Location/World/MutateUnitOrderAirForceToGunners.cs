namespace Manager.Entity.Location.World
{
    public class MutateUnitOrderAirForceToGunners : MutateUnitOrder
    {
        public override int ToTypeNo => Manager.Common.Enums.UnitTypeNo.Gunners;
    }
}
