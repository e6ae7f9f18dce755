/*
 * Plain settable pair of a boolean flag and a required item count.
 */
namespace Manager.Entity.Scene.Types.Info
{
    public class TechnologyUpgradeRequirement
    {
        public bool IsHighLevel { get; set; }

        public int RequiredItemsCount { get; set; }
    }
}
