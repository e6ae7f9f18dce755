/*
 * The order to mutate with antigen energy instead of mobilizers: the antigen, the own location
 * (TargetId) and the tower (OriginId).
 */
namespace Manager.Entity.Location.World
{
    public class AntigenEnergyOrder
    {
        public AntigenEnergy Order { get; set; }
        public int TargetId { get; set; }
        public int OriginId { get; set; }
    }
}
