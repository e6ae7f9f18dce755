/*
 * The icon of an on-screen notice of the main window.
 */
namespace Manager.View
{
    public enum NotificationIcon
    {
        Info,
        TroopBarbarian
    }
}
