/*
 * Describes the map window. The presenter gives it the accounts and the selection, enables search
 * and auto-scan, and shows sector counts and the save-history state. It also handles the grid
 * column, auto-scan, auto-farm and account selection events. GetAccountItemIdDelegate is declared
 * here for asking for the current account id.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Entity;
using Manager.Model.Entity;
using Manager.Entity.Map;
using Manager.Model.Core;
using Manager.View.Core;
using Manager.View.WindowSystem;

namespace Manager.View.Map
{
    public delegate int GetAccountItemIdDelegate();

    public interface IMapForm : IBaseComponent
    {
        List<AccountItem> Accounts { set; }

        AccountItem SelectedAccount { get; set; }

        void SearchEnabled(bool value);

        void EnableAutoScan(bool value);

        void RefreshSaveHistoryInfo(bool value);

        void SetAllSectorsCount(int value);

        void SetSelectedSectorsCount(int value);

        void SetOwnResources(Resources value);

        event EventHandler MapGridColumnsChanged;

        event EventHandler AutoScanQuestion;

        event EventHandler AutoFarmFormOpenClick;

        event EventHandler AccountsSelectedIndexChanged;

        event ResultEventHandler<bool> SaveHistoryClick;

        MapTabSectors TabSectors { get; }

        MapTabLocations TabLocations { get; }

        /// <summary>
        /// The window's Load.
        /// </summary>
        event EventHandler ComponentLoad;

        /// <summary>
        /// The storages tab's grid.
        /// </summary>
        System.Windows.Forms.DataGridView Grid { get; }

        /// <summary>
        /// Puts the storages tab in the window, in place of the one there.
        /// </summary>
        void AddTab(MapTabStorage tab);

        MapTabAllianceCity TabAllianceCity { get; }

        MapTabAllianceCity MapTabAllianceCity { get; }

        MapTabLocations MapTabLocations { get; }

        /// <summary>
        /// The selected account and the tabs' shared choices.
        /// </summary>
        MapContext Context { get; }

        Contexts Contexts { get; }

        /// <summary>
        /// The map position the tabs search around: the selected account's own position.
        /// </summary>
        MapPos MapCurrentCoordinate { get; }

        Messenger Messenger { get; }

        /// <summary>
        /// Runs the action on the window's thread.
        /// </summary>
        void Invoke(Action<object> action);

        #region Towers tab
        MapTabTowers MapTabTowersTab { get; }

        System.Windows.Forms.ComboBox AccountsComboBox { get; }

        IAsyncResult BeginInvoke(Delegate method);

        object EndInvoke(IAsyncResult result);

        bool IsHandleCreated { get; }

        /// <summary>
        /// The dialog that asks how many resources to send, and its two amounts.
        /// </summary>
        System.Windows.Forms.Form SendResourcesDialog { get; }

        double SendResourceCrystal { get; }

        double SendResourceMaterial { get; }

        /// <summary>
        /// The towers tab's choice of troops and list of own locations.
        /// </summary>
        System.Windows.Forms.ComboBox SelectedTroops { get; }

        System.Windows.Forms.ListBox OwnLocationsListView { get; }

        /// <summary>
        /// Shows the mutation dialog over the window.
        /// </summary>
        Manager.Helper.DialogHelper MutateTroopsDialog { get; }
        #endregion
    }
}