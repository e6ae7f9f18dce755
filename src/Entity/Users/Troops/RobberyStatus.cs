/*
 * Robbery outcomes, numbered 0 to 2; SUCCESS is the default 0.
 */
namespace Manager.Entity.Users.Troops
{
    public enum RobberyStatus
    {
        SUCCESS,
        USER_LIMIT_REACHED,
        DAILY_LIMIT_REACHED
    }
}
