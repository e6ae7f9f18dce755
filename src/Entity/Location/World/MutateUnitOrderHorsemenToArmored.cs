namespace Manager.Entity.Location.World
{
    public class MutateUnitOrderHorsemenToArmored : MutateUnitOrder
    {
        public override int ToTypeNo => Manager.Common.Enums.UnitTypeNo.Armored;
    }
}
