/*
 * Names of the main settings that are written by name.
 */
namespace Manager.Services.Settings
{
    public static class SettingNames
    {
        public const string MapColumns = "MapColumns";
        public const string MapTowersColumns = "MapTowersColumns";
    }
}
