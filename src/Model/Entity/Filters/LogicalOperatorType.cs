/*
 * How a condition or group joins its siblings; the values follow MapFilterGroupLogicEnum.
 */
namespace Manager.Model.Entity.Filters
{
    public enum LogicalOperatorType
    {
        And,
        Or
    }
}
