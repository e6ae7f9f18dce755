/*
 * Writes one of the main settings by its name (SettingNames); a change of the map grids' columns
 * is announced through the settings service.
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
            var service = DependencyResolver.Resolve<ISettingsService>();
            typeof(MainSettingsEntity).GetProperty(name).SetValue(service.Settings.Main, value);
            if (name == SettingNames.MapColumns)
                service.OnGridColumnsVisibilityChanged();
        }
    }
}
