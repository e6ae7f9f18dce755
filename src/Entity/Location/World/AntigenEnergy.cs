namespace Manager.Entity.Location.World
{
    public class AntigenEnergy
    {
        public Manager.Common.Enums.UnitAntigen AntigenId { get; set; }
    }
}
