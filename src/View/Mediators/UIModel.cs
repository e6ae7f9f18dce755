/*
 * What the program's UI works on: the sending marks and the account the settings are shown for
 * (with the program's settings).
 */
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Settings;

namespace Manager.View.Mediators
{
    public class UIModel
    {
        public UIConfig Config { get; } = new UIConfig();

        public AccountItem Account
        {
            get
            {
                var settingsService = DependencyResolver.Resolve<ISettingsService>();
                var account = settingsService.Account;
                if (account != null)
                    account.Settings = settingsService.Settings;
                return account;
            }
        }
    }
}
