namespace Manager.Entity.Location.World
{
    public class MutateUnitOrderArmoredToHorsemen : MutateUnitOrder
    {
        public override int ToTypeNo => Manager.Common.Enums.UnitTypeNo.Horseman;
    }
}
