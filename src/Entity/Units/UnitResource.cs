namespace Manager.Entity.Units
{
    /// <summary>
    /// The greatest resource that a unit carries.
    /// </summary>
    public class UnitResource
    {
        public ResourceTypeId Type { get; set; }

        public double Amount { get; set; }
    }
}
