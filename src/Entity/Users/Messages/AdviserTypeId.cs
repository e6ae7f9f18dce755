/*
 * Adviser types, numbered implicitly 0 to 5, with NONE as default.
 */
namespace Manager.Entity.Users.Messages
{
    public enum AdviserTypeId
    {
        NONE,
        MILITARY,
        TRADE,
        DIPLOMATIC,
        SCIENTIFIC,
        PERSONAL_MESSAGE
    }
}
