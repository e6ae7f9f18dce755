/*
 * The store capacity thresholds that Enums.GetMinStoreCapacity and GetMaxStoreCapacity apply:
 * percentages of a store's capacity, a lower bound, and whether the store deduction is skipped.
 */
namespace Manager.Model.Entity
{
    public class Settings
    {
        public static Settings Instance { get; } = new Settings();

        public int MinStoreCapacityThreshold { get; set; } = 5;

        public int MinStoreCapacity { get; set; }

        public int MaxStoreCapacityThreshold { get; set; } = 90;

        public bool MaxStoreCapacityNoStore { get; set; }
    }
}
