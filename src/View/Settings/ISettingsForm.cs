/*
 * The settings window as its opener sees it: every value it edits, the proxy and timeout parts
 * that depend on the social network, its tabs, and the OK and reset-limit events.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Entity;
using Manager.Model.Entity.Limits;
using Manager.View.Core;

namespace Manager.View.Settings
{
    public interface ISettingsForm : IBaseComponent
    {
        bool SoundAttackEnabled { get; set; }

        string SoundAttackFilePath { get; set; }

        int SoundAttackVolume { get; set; }

        bool SocialNetworkPeriodicLoginEnable { get; set; }

        int SocialNetworkPeriodicLoginPeriod { get; set; }

        bool OpenMinimized { get; set; }

        bool SortAccountsByProxy { get; set; }

        bool GarbageCollection { get; set; }

        ProxyEnableEnum ProxyEnable { get; set; }

        string ProxyName { get; set; }

        int ProxyPort { get; set; }

        string ProxyLogin { get; set; }

        string ProxyPassword { get; set; }

        bool AutoSaveEnable { get; set; }

        bool AutoSaveNonControlledAttacks { get; set; }

        int AutoSavePeriodSecToAttack { get; set; }

        bool AutoSaveEnableReturnAfterAttack { get; set; }

        int RobberyCancelResourcesPeriodSeconds { get; set; }

        bool UseProxyForAuthRequest { get; set; }

        int TimeoutBetweenSocialNetworkRequests { get; set; }

        int TimeoutBetweenLoginRequests { get; set; }

        int TimerManagerPeriodSeconds { get; set; }

        int TimerManagerDelayPeriodSeconds { get; set; }

        bool NightModeEnabled { get; set; }

        int NightModeFromHour { get; set; }

        int NightModeToHour { get; set; }

        bool AllianceHelpEnabled { get; set; }

        GameClientMethod GameClientMethod { get; set; }

        string CefBrowserPath { get; set; }

        string DownloadLink { get; set; }

        List<string> Friends { get; set; }

        ResetLimitResourceMode ResetLimitMode { get; set; }

        List<AccountItem> ResetLimitAccounts { get; set; }

        void EnableUserProxyForAuthRequest(bool value);

        void EnableTimeoutBetweenRequests(bool value);

        void RemoveTab(SettingsFormTabEnum value);

        void SelectTab(SettingsFormTabEnum value);

        event EventHandler SaveResetLimitMode;

        event EventHandler SaveSettings;
    }
}
