/*
 * The game's configuration values (global values and unit characteristics), asked from the game
 * server once and kept.
 */
using Manager.Dependency;
using Manager.Services.Configs;
using Manager.Services.Connection.GameServer;

namespace Manager.Services.Settings
{
    public partial class XmlSettingsService
    {
        private GlobalConfig _globalConfig;
        private CharacteristicsConfig _characteristicsConfig;

        public GlobalConfig GetGlobalConfig()
        {
            return _globalConfig ?? (_globalConfig = DependencyResolver.Resolve<GameServerClient>().Send<GlobalConfig>("config/global", null) ?? new GlobalConfig());
        }

        public CharacteristicsConfig GetCharacteristicsConfig()
        {
            return _characteristicsConfig ?? (_characteristicsConfig = DependencyResolver.Resolve<GameServerClient>().Send<CharacteristicsConfig>("config/characteristics", null) ?? new CharacteristicsConfig());
        }
    }
}
