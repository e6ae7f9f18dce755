/*
 * How a filter group joins its conditions: all of them, any of them, or none of them.
 */
namespace Manager.Model.Entity.Filters
{
    public enum MapFilterGroupLogicEnum
    {
        AND,
        OR,
        NOT_OR
    }
}
