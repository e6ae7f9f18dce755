/*
 * Describes settings for collecting resources and goods across accounts. The presenter reads and
 * writes the main switch, the puzzle-chest flag and the boost auto-buy flag. The two Visible
 * properties have only setters, so they show or hide those options and are never read back.
 * Checked and selected accounts are separate lists with their own change events, and SaveClick
 * asks for the values to be stored.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.View.Collect
{
    public interface ICollectResourcesSettingsForm : Manager.View.Core.IBaseComponent
    {
        /// <summary>
        /// Сбор ресурсов и ширпотреба - активно
        /// </summary>
        bool AutoCollectResourcesEnable { get; set; }

        /// <summary>
        /// Сбор ресурсов и ширпотреба - ящик-пазл - видно
        /// </summary>
        bool AutoCollectPuzzleChestVisible { set; }

        /// <summary>
        /// Сбор ресурсов и ширпотреба - авторубин - видно
        /// </summary>
        bool AutoCollectAutoBuyBoostVisible { set; }

        /// <summary>
        /// Сбор ресурсов и ширпотреба - ящик-пазл - сбор
        /// </summary>
        bool AutoCollectPuzzleChestEnable { get; set; }

        /// <summary>
        /// Сбор ресурсов и ширпотреба - авторубин - включен
        /// </summary>
        bool AutoBuyBoostEnabled { get; set; }

        List<AccountItem> CheckedAccountItems { get; set; }

        List<AccountItem> SelectedAccountItems { get; set; }

        event EventHandler CheckedAccountsChanged;

        event EventHandler SelectedAccountsChanged;

        event EventHandler SaveClick;
    }
}
