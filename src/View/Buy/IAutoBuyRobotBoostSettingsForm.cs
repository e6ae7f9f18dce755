/*
 * Describes settings for the AutoBuyRobotBoost resource-building option across accounts. The
 * checked and selected accounts are kept as separate lists, each with its own change event.
 * SaveClick asks the presenter to store the two flags.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Buy
{
    public interface IAutoBuyRobotBoostSettingsForm : IBaseComponent
    {
        List<AccountItem> CheckedAccountItems { get; set; }

        List<AccountItem> SelectedAccountItems { get; set; }

        /// <summary>
        /// Автобилдинг - активно
        /// </summary>
        bool AutoBuyRobotBoostResourcesBuildingEnable { get; set; }

        /// <summary>
        /// Автобилдинг - использовать_предметы
        /// </summary>
        bool AutoBuyRobotBoostResourcesBuildingUseConstructionItems { get; set; }

        event EventHandler CheckedAccountsChanged;

        event EventHandler SelectedAccountsChanged;

        event EventHandler SaveClick;
    }
}
