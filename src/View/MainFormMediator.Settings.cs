/*
 * The settings half of MainFormMediator: it opens the settings, save-sector and accounts manager
 * windows from the menu, fills the first two from the settings and the accounts (the save-sector
 * window's targets from the chosen signed-in account's notes, as the send-troops window's), and
 * stores what they save in the settings and accounts files (the main window's panel shows the
 * selected account's saved save-sector choice at once).
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Controller.Notifications;
using Manager.Model.Entity;
using Manager.View.Accounts;
using Manager.View.Mediators.Attacks;
using Manager.View.Settings;

namespace Manager.View
{
    public partial class MainFormMediator
    {
        private List<AccountItem> Accounts => _accountsService.Accounts.ToList();

        private void RegisterSettingsWindows()
        {
            Component.SettingsFormOpen += (s, e) => OpenSettingsForm();
            Component.SaveSectorFormOpen += (s, e) => OpenSaveSectorForm();
            Component.AccountsManagerOpen += (s, e) => new AccountsManagerForm().Show();
        }

        private void OpenSettingsForm()
        {
            var settings = _settingsService.Settings;
            var main = settings.Main;
            var form = new SettingsForm();
            ISettingsForm view = form;
            view.SoundAttackEnabled = settings.Profile.AttackSound;
            view.SoundAttackFilePath = settings.Profile.AttackSoundFilePath;
            view.SoundAttackVolume = settings.Profile.AttackSoundVolume;
            view.ProxyEnable = settings.Proxy.ProxyEnable;
            view.ProxyName = settings.Proxy.Ip;
            view.ProxyPort = settings.Proxy.Port;
            view.ProxyLogin = settings.Proxy.Login;
            view.ProxyPassword = settings.Proxy.Password;
            view.UseProxyForAuthRequest = main.UseProxyForAuthRequest;
            view.SocialNetworkPeriodicLoginEnable = main.SocialNetworkPeriodicLoginEnable;
            view.SocialNetworkPeriodicLoginPeriod = main.SocialNetworkPeriodicLoginPeriod;
            view.OpenMinimized = main.OpenMinimized;
            view.SortAccountsByProxy = main.SortAccountsByProxy;
            view.GarbageCollection = main.GarbageCollection;
            view.AutoSaveEnable = main.AutoSaveEnable;
            view.AutoSaveNonControlledAttacks = main.AutoSaveNonControlledAttacks;
            view.AutoSavePeriodSecToAttack = main.AutoSavePeriodSecToAttack;
            view.AutoSaveEnableReturnAfterAttack = main.AutoSaveEnableReturnAfterAttack;
            view.RobberyCancelResourcesPeriodSeconds = main.RobberyCancelResourcesPeriodSeconds;
            view.TimeoutBetweenSocialNetworkRequests = main.TimeoutBetweenSocialNetworkRequests;
            view.TimeoutBetweenLoginRequests = main.TimeoutBetweenLoginRequests;
            view.TimerManagerPeriodSeconds = main.TimerManagerPeriodSeconds;
            view.TimerManagerDelayPeriodSeconds = main.TimerManagerDelayPeriodSeconds;
            view.NightModeEnabled = main.NightModeEnabled;
            view.NightModeFromHour = main.NightModeFromHour;
            view.NightModeToHour = main.NightModeToHour;
            view.AllianceHelpEnabled = main.AllianceHelpEnabled;
            view.GameClientMethod = main.GameClientMethod;
            view.CefBrowserPath = main.CefBrowserPath;
            view.Friends = new List<string>(main.Friends ?? new List<string>());
            view.ResetLimitMode = main.ResetLimitMode;
            view.ResetLimitAccounts = Accounts.Where(a => a.ResetLimitEnabled).ToList();

            view.SaveResetLimitMode += (s, e) =>
            {
                main.ResetLimitMode = view.ResetLimitMode;
                var checkedAccounts = view.ResetLimitAccounts;
                foreach (var account in Accounts)
                    account.ResetLimitEnabled = checkedAccounts.Contains(account);
            };
            view.SaveSettings += (s, e) =>
            {
                settings.Profile.AttackSound = view.SoundAttackEnabled;
                settings.Profile.AttackSoundFilePath = view.SoundAttackFilePath;
                settings.Profile.AttackSoundVolume = view.SoundAttackVolume;
                settings.Proxy.ProxyEnable = view.ProxyEnable;
                settings.Proxy.Ip = view.ProxyName;
                settings.Proxy.Port = view.ProxyPort;
                settings.Proxy.Login = view.ProxyLogin;
                settings.Proxy.Password = view.ProxyPassword;
                main.UseProxyForAuthRequest = view.UseProxyForAuthRequest;
                main.SocialNetworkPeriodicLoginEnable = view.SocialNetworkPeriodicLoginEnable;
                main.SocialNetworkPeriodicLoginPeriod = view.SocialNetworkPeriodicLoginPeriod;
                main.OpenMinimized = view.OpenMinimized;
                main.SortAccountsByProxy = view.SortAccountsByProxy;
                main.GarbageCollection = view.GarbageCollection;
                main.AutoSaveEnable = view.AutoSaveEnable;
                main.AutoSaveNonControlledAttacks = view.AutoSaveNonControlledAttacks;
                main.AutoSavePeriodSecToAttack = view.AutoSavePeriodSecToAttack;
                main.AutoSaveEnableReturnAfterAttack = view.AutoSaveEnableReturnAfterAttack;
                main.RobberyCancelResourcesPeriodSeconds = view.RobberyCancelResourcesPeriodSeconds;
                main.TimeoutBetweenSocialNetworkRequests = view.TimeoutBetweenSocialNetworkRequests;
                main.TimeoutBetweenLoginRequests = view.TimeoutBetweenLoginRequests;
                main.TimerManagerPeriodSeconds = view.TimerManagerPeriodSeconds;
                main.TimerManagerDelayPeriodSeconds = view.TimerManagerDelayPeriodSeconds;
                main.NightModeEnabled = view.NightModeEnabled;
                main.NightModeFromHour = view.NightModeFromHour;
                main.NightModeToHour = view.NightModeToHour;
                main.AllianceHelpEnabled = view.AllianceHelpEnabled;
                main.GameClientMethod = view.GameClientMethod;
                main.CefBrowserPath = view.CefBrowserPath;
                main.Friends = view.Friends;
                main.ResetLimitMode = view.ResetLimitMode;
                SendNotification(NotificationNames.DELAYEDSAVE_SET);
                view.CloseSafely();
            };
            form.Show();
            view.SelectTab(SettingsFormTabEnum.Common);
        }

        private void OpenSaveSectorForm()
        {
            var form = new SetSaveSectorForm();
            ISetSaveSectorForm view = form;
            bool autoSaveToBunker = false, autoSendToBunker = false;
            view.SelectedAccounts = Accounts;
            view.EnableSaveButton(false);

            view.SelectedAccountsChanged += (s, e) =>
            {
                var account = view.SelectedAccounts.FirstOrDefault();
                view.EnableSaveButton(account != null);
                if (account == null)
                    return;
                if (account.State == AccountState.Connected)
                    view.CoordinateChooserAutoSave.Notes = view.CoordinateChooserAutoSend.Notes = SendTroopsFormMediator.Targets(account);
                view.AutoSaveEnable = account.AutoSaveEnable;
                view.AutoSaveBaseNote = account.AutoSaveBaseNote;
                view.AutoSaveTroopsKinds = account.AutoSaveTroopsKinds;
                view.RefreshAutoSaveBunkerInfo(autoSaveToBunker = account.AutoSaveToBunker);
                view.AutoSendEnable = account.AutoSendEnable;
                view.AutoSendBaseNote = account.AutoSendBaseNote;
                view.AutoSendTroopsKinds = account.AutoSendTroopsKinds;
                view.RefreshAutoSendBunkerInfo(autoSendToBunker = account.AutoSendToBunker);
            };
            view.AutoSaveToBunkerClicked += (s, e) => view.RefreshAutoSaveBunkerInfo(autoSaveToBunker = true);
            view.AutoSendToBunkerClicked += (s, e) => view.RefreshAutoSendBunkerInfo(autoSendToBunker = true);
            view.AutoSaveBaseNoteChanged += (s, e) => view.RefreshAutoSaveBunkerInfo(autoSaveToBunker = false);
            view.AutoSendBaseNoteChanged += (s, e) => view.RefreshAutoSendBunkerInfo(autoSendToBunker = false);
            view.Save += (s, e) =>
            {
                foreach (var account in view.SelectedAccounts)
                {
                    account.AutoSaveEnable = view.AutoSaveEnable;
                    account.AutoSaveBaseNote = view.AutoSaveBaseNote;
                    account.AutoSaveTroopsKinds = view.AutoSaveTroopsKinds;
                    account.AutoSaveToBunker = autoSaveToBunker;
                    account.AutoSendEnable = view.AutoSendEnable;
                    account.AutoSendBaseNote = view.AutoSendBaseNote;
                    account.AutoSendTroopsKinds = view.AutoSendTroopsKinds;
                    account.AutoSendToBunker = autoSendToBunker;
                }
                SendNotification(NotificationNames.DELAYEDSAVE_SET);
                if (Component.SelectedAccount != null)
                    ShowAccount(Component.SelectedAccount);
            };
            form.Show();
        }
    }
}
