/*
 * Writes one of the main settings by its name (SettingNames).
 */
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Settings;

namespace Manager.Services.Core
{
    public class CoreSettings
    {
        public void Set(string name, string value)
        {
            var settings = DependencyResolver.Resolve<ISettingsService>().Settings.Main;
            typeof(MainSettingsEntity).GetProperty(name).SetValue(settings, value);
        }
    }
}
