using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.Services.Settings
{
    /// <summary>
    /// Service for managing application settings and configurations
    /// </summary>
    public interface ISettingsService
    {
        /// <summary>
        /// Gets or sets the main application settings
        /// </summary>
        SettingsEntity Settings { get; set; }

        /// <summary>
        /// The attack alert options of the settings
        /// </summary>
        ProfileEntity Profile { get; }

        /// <summary>
        /// The account selected in the main window
        /// </summary>
        AccountItem Account { get; set; }

        /// <summary>
        /// Initializes the main settings with default values
        /// </summary>
        void InitMainSettings();

        /// <summary>
        /// Loads accounts from configuration
        /// </summary>
        /// <param name="socialNetworkPrefix">Social network prefix for account identification</param>
        /// <returns>List of loaded accounts</returns>
        List<AccountItem> LoadAccounts(string socialNetworkPrefix);

        /// <summary>
        /// Saves all settings and accounts to configuration
        /// </summary>
        /// <param name="forceSaveBackup">Whether to force a backup save</param>
        /// <param name="accounts">List of accounts to save</param>
        /// <param name="socialNetworkPrefix">Social network prefix for account identification</param>
        void SaveAll(bool forceSaveBackup, IList<AccountItem> accounts, string socialNetworkPrefix);

        /// <summary>
        /// Raised when the grids' saved columns change (OnGridColumnsVisibilityChanged).
        /// </summary>
        event System.EventHandler GridColumnsVisibilityChanged;

        void OnGridColumnsVisibilityChanged();

        Manager.Services.Configs.GlobalConfig GetGlobalConfig();

        Manager.Services.Configs.CharacteristicsConfig GetCharacteristicsConfig();
    }
}
