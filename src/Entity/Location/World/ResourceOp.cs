namespace Manager.Entity.Location.World
{
    public class ResourceOp
    {
        public double Crystal { get; set; }
        public double Resource { get; set; }
    }
}
