/*
 * Reports whether an object can be bought, or why it cannot. The results are numbered implicitly
 * from 0.
 */
namespace Manager.Entity.Users
{
    /// <summary>
    /// OBJECT_CAN_BE_BOUGHT is 0, so an unset BuyStatus reads as a successful check. The failure
    /// reasons take the values 1 to 10.
    /// </summary>
    public enum BuyStatus
    {
        OBJECT_CAN_BE_BOUGHT,
        OBJECT_CANNOT_BE_BOUGHT,
        NOT_ENOUGH_RESOURCES,
        REQUIRED_OBJECT_MISSING,
        OBJECT_OF_SAME_GROUP_IN_PROGRESS,
        OBJECT_LIMIT_REACHED,
        MAXIMUM_LEVEL_REACHED,
        EXISTING_OBJECTS_OF_SAME_TYPE_SHOULD_HAVE_MAX_LEVEL,
        LOW_USER_LEVEL,
        NOT_ENOUGHT_BLACK_MARKET_ITEMS,
        CANNOT_BUY_FUTURE_BUILDING_WITHOUT_WORKERS,
    }
}
