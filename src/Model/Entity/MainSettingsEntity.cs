/*
 * The main window's settings in SettingsEntity.
 */
using System.Collections.Generic;
using System.Drawing;
using Manager.Model.Entity.Limits;

namespace Manager.Model.Entity
{
    public class MainSettingsEntity
    {
        public Point Size { get; set; }

        public int SelectedTabIndex { get; set; }

        public bool ServiceReviewVisible { get; set; }

        public int ReloadTimeout { get; set; }

        public bool AutoReload { get; set; }

        public string ストレージ { get; set; }

        public bool RotationEnabled { get; set; }

        #region Settings window
        public bool OpenMinimized { get; set; }

        public bool SortAccountsByProxy { get; set; }

        public bool GarbageCollection { get; set; }

        public bool SocialNetworkPeriodicLoginEnable { get; set; }

        public int SocialNetworkPeriodicLoginPeriod { get; set; }

        public bool UseProxyForAuthRequest { get; set; }

        public int TimeoutBetweenSocialNetworkRequests { get; set; }

        public int TimeoutBetweenLoginRequests { get; set; }

        public int TimerManagerPeriodSeconds { get; set; }

        public int TimerManagerDelayPeriodSeconds { get; set; }

        public bool NightModeEnabled { get; set; }

        public int NightModeFromHour { get; set; }

        public int NightModeToHour { get; set; }

        public bool AllianceHelpEnabled { get; set; }

        public GameClientMethod GameClientMethod { get; set; }

        public string CefBrowserPath { get; set; }

        public bool AutoSaveEnable { get; set; }

        public bool AutoSaveNonControlledAttacks { get; set; }

        public int AutoSavePeriodSecToAttack { get; set; }

        public bool AutoSaveEnableReturnAfterAttack { get; set; }

        public int RobberyCancelResourcesPeriodSeconds { get; set; }

        public ResetLimitResourceMode ResetLimitMode { get; set; }

        public List<string> Friends { get; set; } = new List<string>();
        #endregion
        public bool SaveHistory { get; set; }

        /// <summary>
        /// The map tabs' grid columns (visible ones in display order).
        /// </summary>
        public string MapColumns { get; set; }

        /// <summary>
        /// The towers tab's hidden columns per grid: "1,3;;" hides columns 1 and 3 of its first grid.
        /// </summary>
        public string MapTowersColumns { get; set; }
    }
}
