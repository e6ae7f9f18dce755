namespace Manager.Entity.Location.World
{
    public class MutateUnitOrderSeaForceToInfantry : MutateUnitOrder
    {
        public override int ToTypeNo => Manager.Common.Enums.UnitTypeNo.Infantry;
    }
}
