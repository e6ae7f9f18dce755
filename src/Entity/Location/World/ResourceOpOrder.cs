/*
 * The order to send resources from a tower (OriginId) to an own location (TargetId).
 */
namespace Manager.Entity.Location.World
{
    public class ResourceOpOrder
    {
        public ResourceOp Order { get; set; }
        public int TargetId { get; set; }
        public Manager.Common.Enums.TransportationTasks TasksType { get; set; }
        public int OriginId { get; set; }
    }
}
