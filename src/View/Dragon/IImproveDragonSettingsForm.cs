/*
 * Describes settings for automatic dragon upgrades across accounts. Besides the main switch it
 * holds flags for fights, ability upgrades (optionally using construction items) and ability
 * activation. The interface has no access modifier, so it is internal to its assembly.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Dragon
{
    interface IImproveDragonSettingsForm : IBaseComponent
    {
        List<AccountItem> CheckedAccountItems { get; set; }

        List<AccountItem> SelectedAccountItems { get; set; }

        bool AutoImproveDragonEnable { get; set; }

        bool AutoImproveDragonFightEnable { get; set; }

        bool AutoImproveDragonImproveAbilityEnable { get; set; }

        bool AutoImproveDragonImproveAbilityUseConstructionItems { get; set; }

        bool AutoImproveDragonActivateAbilitiesEnable { get; set; }

        event EventHandler CheckedAccountsChanged;

        event EventHandler SelectedAccountsChanged;

        event EventHandler SaveClick;
    }
}
