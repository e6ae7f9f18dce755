/*
 * Outcome codes for a resource conversion; OK gets the implicit value 0, so a default value reads
 * as OK.
 */
namespace Manager.Entity.ResourcesConversion
{
    public enum ResourcesConversionErrorEnum
    {
        OK,
        MAX_LIMIT,
        NOT_ENOUGH_RESOURCES,
    }
}
