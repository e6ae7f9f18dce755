/*
 * The tabs of the settings window.
 */
namespace Manager.View.Settings
{
    public enum SettingsFormTabEnum
    {
        Common,
        Network,
        FriendList,
        Timers,
        Robbery,
        Alliances,
        GameClient
    }
}
