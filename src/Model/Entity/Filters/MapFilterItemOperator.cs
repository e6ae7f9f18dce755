/*
 * Comparison that a condition of the item editor starts with.
 */
namespace Manager.Model.Entity.Filters
{
    public enum MapFilterItemOperator
    {
        BiggerOrEqualThan
    }
}
