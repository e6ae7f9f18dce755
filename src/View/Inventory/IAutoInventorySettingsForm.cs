/*
 * Describes settings for automatic inventory handling across accounts. There is a main switch and
 * flags for remove, upgrade and unseal. There are also two lists of item rarenesses allowed for
 * the powder-upgrade and removal steps, and a maximum epic tier for powder upgrades. Checked and
 * selected accounts are separate lists with their own change events, and SaveClick signals that
 * the values should be stored.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Inventory;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Inventory
{
    /// <summary>
    /// The rareness settings are exchanged as whole List values through a getter and setter, not
    /// changed item by item through the contract.
    /// </summary>
    public interface IAutoInventorySettingsForm : IBaseComponent
    {
        List<AccountItem> CheckedAccountItems { get; set; }

        List<AccountItem> SelectedAccountItems { get; set; }

        /// <summary>
        /// Способность - авторазборка инвенторя - активно
        /// </summary>
        bool AutoInventoryEnable { get; set; }

        /// <summary>
        /// Способность - авторазборка - раз_ликвид
        /// </summary>
        bool RemoveInventoryEnable { get; set; }

        /// <summary>
        /// Способность - авторазборка - улуч_ликвид
        /// </summary>
        bool UpgradeInventoryEnable { get; set; }

        /// <summary>
        /// Способность - авторазборка - Распаковать
        /// </summary>
        bool UnsealInventoryItem { get; set; }

        /// <summary>
        /// Способность - авторазборка - Доступные редкости для улуч_ликвид
        /// </summary>
        List<InventoryItemRareness> PowderInventoryAvailableRareness { get; set; }

        /// <summary>
        /// Способность - авторазборка - Доступные редкости для раз_ликвид
        /// </summary>
        List<InventoryItemRareness> RemoveInventoryAvailableRareness { get; set; }

        /// <summary>
        /// Способность - авторазборка - Максимальный тир улучшения ликвид
        /// </summary>
        int MaxPowderEpicTier { get; set; }

        event EventHandler CheckedAccountsChanged;

        event EventHandler SelectedAccountsChanged;

        event EventHandler SaveClick;
    }
}
