namespace Manager.Entity.Location.World
{
    public class MutateUnitOrderInfantryToSeaForce : MutateUnitOrder
    {
        public override int ToTypeNo => Manager.Common.Enums.UnitTypeNo.Combat;
    }
}
