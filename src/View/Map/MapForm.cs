/*
 * Main map window: a tab control of six map tab controls that share one account selector, a
 * toolbar and a status bar. Tabs pull the current account id through a delegate. The form raises
 * plain events (auto scan, auto farm, save history, grid columns, account change) for
 * MapFormMediator to act on, and it receives resources, counters and the save-history state back
 * through IMapForm methods. Methods the mediator may call from worker threads marshal to the UI
 * thread with Invoke before touching controls. The active tab, tracked in SelectedTab, decides
 * which grid the update button refreshes and whether map locations are enabled in FacadeLayer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Manager.Common;
using Manager.View.Core;
using Manager.View.WindowSystem;
using PureMVC.Interfaces;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.Model.Services;
using Manager.Common.Utility;
using Manager.Entity;
using Manager.Entity.Map;
using Manager.Model.Core;

namespace Manager.View.Map
{
    public partial class MapForm : BaseComponent, IMapForm
    {
        /// <summary>
        /// Raised for the mediator, which does the work behind each toolbar action. Every raise
        /// below checks for null, so the form also runs with no subscribers.
        /// </summary>
        public event EventHandler AutoScanQuestion;
        public event EventHandler AutoFarmFormOpenClick;
        public event EventHandler AccountsSelectedIndexChanged;
        public event ResultEventHandler<Boolean> SaveHistoryClick;
        public event EventHandler MapGridColumnsChanged;

        /// <summary>
        /// Only the combo box handler changes this field; the SelectedAccount setter does not write
        /// it.
        /// </summary>
        private AccountItem _selectedAccount;
        /// <summary>
        /// The tab whose grid the update button refreshes. It starts as mapSectors, the first page,
        /// and is replaced on every tab change.
        /// </summary>
        private IMapTab SelectedTab;
        /// <summary>
        /// Last view computed by SwitchView from the active tab.
        /// </summary>
        public MapFormView CurrentView;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripProgressBar tsProgress;
        private System.Windows.Forms.ToolStripButton tsbCopyAll;
        private System.Windows.Forms.ToolStripButton tsbCopySelected;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbAutoScanQuestion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbAccounts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbAddFilter;
        private System.Windows.Forms.ToolStripStatusLabel labelSectorsCount;
        private System.Windows.Forms.ToolStripStatusLabel txtSectorsCount;
        private System.Windows.Forms.ToolStripStatusLabel labelSelectedSectorsCount;
        private System.Windows.Forms.ToolStripStatusLabel txtSelectedSectorsCount;
        private System.Windows.Forms.ToolStripButton tsbGridColumns;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel txtSaveHistory;
        private System.Windows.Forms.ToolStripButton tsbAutoRobberyQueue;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageSectors;
        private System.Windows.Forms.TabPage tabPageRaidLocations;
        private System.Windows.Forms.TabPage tabPageLocations;
        private System.Windows.Forms.TabPage tabPageStorage;
        private System.Windows.Forms.TabPage tabPageTowers;
        private System.Windows.Forms.TabPage tabPageAllianceCity;
        private MapTabAllianceCity mapAllianceCity;
        private MapTabTowers mapTowers;
        private MapTabLocations mapLocations;
        private MapTabStorage mapStorage;
        private MapTabRaidLocations mapRaidLocations;
        private MapTabSectors mapSectors;
        private System.Windows.Forms.ToolStripButton tsbUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Manager.View.CustomControls.AccountResourcesShort accountResources;

        public MapForm()
        {
            InitializeComponent();

            // Every tab asks this form for the account id when it needs it instead of holding a
            // copy, so a later account change is seen without notifying the tabs. The id is 0 when
            // no account is selected.
            mapSectors.GetAccountItemId = new GetAccountItemIdDelegate(this.GetAccountItemId);
            mapRaidLocations.GetAccountItemId = new GetAccountItemIdDelegate(this.GetAccountItemId);
            mapLocations.GetAccountItemId = new GetAccountItemIdDelegate(this.GetAccountItemId);
            mapStorage.GetAccountItemId = new GetAccountItemIdDelegate(this.GetAccountItemId);
            mapTowers.GetAccountItemId = new GetAccountItemIdDelegate(this.GetAccountItemId);
            mapAllianceCity.GetAccountItemId = new GetAccountItemIdDelegate(this.GetAccountItemId);


            tabPageSectors.Text = Game.Instance.GetName(Game.Names.COMPONENT_MAP_TABSECTORS_NAME);
            tabPageRaidLocations.Text = Game.Instance.GetName(Game.Names.COMPONENT_MAP_TABRAIDLOCATION_NAME);
            tabPageLocations.Text = Game.Instance.GetName(Game.Names.COMPONENT_MAP_TABLOCATION_NAME);
            tabPageStorage.Text = Game.Instance.GetName(Game.Names.COMPONENT_MAP_TABSTORAGE_NAME);
            tabPageTowers.Text = Game.Instance.GetName(Game.Names.COMPONENT_MAP_TABTOWERS_NAME);
            tabPageAllianceCity.Text = Game.Instance.GetName(Game.Names.COMPONENT_MAP_TABALLIANCECITY_NAME);

            // Removing the page hides the towers tab, but mapTowers still receives UpdateColumns
            // on every tab change.
            if (!Game.Instance.EnableMapTowers)
            {
                tabControl.TabPages.Remove(tabPageTowers);
            }
            SelectedTab = mapSectors;
            Context = new MapContext(() => SelectedAccount);
        }

        private void MapForm_Shown(object sender, EventArgs e)
        {
        }

        #region IBaseComponent

        /// <summary>
        /// Names MapFormMediator as the mediator type tied to this component.
        /// </summary>
        public override IList<Type> Mediators
        {
            get
            {
                try
                {
                    IList<Type> list = new List<Type>();
                    list.Add(typeof(MapFormMediator));
                    list.Add(typeof(MapTabLocationsMediator));
                    list.Add(typeof(MapTabAllianceCityMediator));
                    list.Add(typeof(MapTabStorageMediator));
                    list.Add(typeof(MapTabTowersMediator));
                    return list;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        #endregion


        /// <summary>
        /// Refreshes only the active tab's grid, chosen by its concrete type. The other tabs keep
        /// their old rows until they are selected and updated.
        /// </summary>
        private void tsbUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedTab is MapTabSectors)
                {
                    this.mapSectors.UpdateGrid();
                }
                else if (SelectedTab is MapTabTowers)
                {
                    this.mapTowers.UpdateGrid();
                }
                else if (SelectedTab is MapTabLocations)
                {
                    this.mapLocations.UpdateGrid();
                }
                else if (SelectedTab is MapTabStorage)
                {
                    this.mapStorage.UpdateGrid();
                }
                else if (SelectedTab is MapTabRaidLocations)
                {
                    this.mapRaidLocations.UpdateGrid();
                }
                else if (SelectedTab is MapTabAllianceCity)
                {
                    this.mapAllianceCity.UpdateGrid();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each tab page must hold its IMapTab as its first child. Any other layout makes
                // the cast throw, and the rest of this handler is skipped.
                SelectedTab = (IMapTab)tabControl.SelectedTab.Controls[0];
                SwitchView();
                // All six tabs rebuild their columns after every switch, not just the newly active
                // one.
                mapSectors.UpdateColumns();
                mapTowers.UpdateColumns();
                mapLocations.UpdateColumns();
                mapStorage.UpdateColumns();
                mapRaidLocations.UpdateColumns();
                mapAllianceCity.UpdateColumns();
            }
            catch (Exception ex)
            {
            }
        }

        private void SwitchView()
        {
            try
            {
                // GetView maps the tab's own CurrentView to a form-level MapFormView.
                MapFormView newView = GetView(SelectedTab.CurrentView);
                if (CurrentView != newView)
                {
                    CurrentView = newView;
                }
                // FacadeLayer is told on every call, even when the view did not change. Only the
                // MapControl view enables map locations; every other view disables them.
                switch (CurrentView)
                {
                    case MapFormView.MapControl:
                        FacadeLayer.EnableMapLocations(true);
                        break;
                    default:
                        FacadeLayer.EnableMapLocations(false);
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Each tab shows one view of its own kind, which is the window's view while it is active.
        /// </summary>
        private static MapFormView GetView(MapFormView tabView)
        {
            return tabView;
        }

        #region Grid Columns Refresh

        /// <summary>
        /// The form only announces the request; whoever handles MapGridColumnsChanged changes the
        /// columns. Unlike most handlers here, this one rethrows exceptions.
        /// </summary>
        private void tsbGridColumns_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.MapGridColumnsChanged != null)
                {
                    this.MapGridColumnsChanged(this, new EventArgs());
                }
            }
            catch
            {
                throw;
            }
        }

        private void SaveMapGridColumns()
        {

        }

        private void RefreshColumns()
        {
            this.mapSectors.UpdateColumns();
            this.mapRaidLocations.UpdateColumns();
            this.mapLocations.UpdateColumns();
            this.mapStorage.UpdateColumns();
            this.mapTowers.UpdateColumns();
            this.mapAllianceCity.UpdateColumns();
        }

        #endregion


        /// <summary>
        /// Write-only; a new list goes through _setAccounts so the selection rules there apply.
        /// </summary>
        public List<AccountItem> Accounts
        {
            set
            {
                try
                {
                    _setAccounts(value);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Does nothing when called off the UI thread, so the Accounts setter must run on it. An
        /// empty list only replaces the data source. Otherwise the first item is selected if there
        /// is no current account, its id is negative, or the resources service returns null for it
        /// when called with false; in every other case the existing selection is kept.
        /// </summary>
        private void _setAccounts(List<AccountItem> accounts)
        {
            try
            {
                if (!cmbAccounts.InvokeRequired)
                {
                    cmbAccounts.DataSource = accounts;
                    if (accounts.Count > 0)
                    {
                        if (SelectedAccount == null || SelectedAccount.ID < 0 || MainService.Instance.ResourcesService.GetAccountResources(SelectedAccount.ID, false) == null)
                        {
                            cmbAccounts.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        public AccountItem SelectedAccount
        {
            get
            {
                try
                {
                    return _selectedAccount;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            set
            {
                try
                {
                    _setSelectedAccount(value);
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// A null or negative-id account clears the resources panel. Any account then raises
        /// AccountsSelectedIndexChanged, which the mediator uses to request the selected account's
        /// resources. The passed account is not stored, so SelectedAccount still returns the combo
        /// box choice.
        /// </summary>
        private void _setSelectedAccount(AccountItem account)
        {
            try
            {
                if (account == null || account.ID < 0)
                {
                    accountResources.AccountName = null;
                    accountResources.SetResources(null);
                }

                if (AccountsSelectedIndexChanged != null)
                {
                    AccountsSelectedIndexChanged(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The combo box selection is the source of SelectedAccount. With no selection, resources
        /// are fetched for id 0 and the name is cleared. The event is forwarded with the combo box
        /// as sender.
        /// </summary>
        private void cmbAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _selectedAccount = (AccountItem)((ComboBox)sender).SelectedItem;
                Contexts.Account.Current.Model = _selectedAccount;
                AccountResources resources = MainService.Instance.ResourcesService.GetAccountResources(_selectedAccount == null ? 0 : _selectedAccount.ID, true);
                accountResources.AccountName = _selectedAccount == null ? null : _selectedAccount.ToString();
                accountResources.SetResources(resources);
                if (AccountsSelectedIndexChanged != null)
                {
                    AccountsSelectedIndexChanged(sender, e);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Handed to every tab as GetAccountItemIdDelegate; 0 stands for no selected account.
        /// </summary>
        private int GetAccountItemId()
        {
            try
            {
                return SelectedAccount == null ? 0 : SelectedAccount.ID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Switches the toolbar between two states. With value true the auto-scan button is enabled
        /// while update, account choice and the filter editor are disabled; false gives the
        /// reverse.
        /// </summary>
        public void SearchEnabled(Boolean value)
        {
            try
            {
                tsbAutoScanQuestion.Enabled = value;
                tsbUpdate.Enabled = !value;
                cmbAccounts.Enabled = !value;
                tsbAddFilter.Enabled = !value;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Sets only the auto-scan button's checked mark; enabling is left to SearchEnabled.
        /// </summary>
        public void EnableAutoScan(Boolean value)
        {
            try
            {
                tsbAutoScanQuestion.Checked = value;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// May be called from a worker thread, so it checks InvokeRequired on the resources control
        /// and marshals the update to the form's thread with a synchronous Invoke. Null is passed
        /// straight to SetResources.
        /// </summary>
        public void SetOwnResources(Resources value)
        {
            try
            {
                if (accountResources.InvokeRequired)
                {
                    this.Invoke(new VoidDelegate(delegate()
                    {
                        accountResources.SetResources(value);
                    }));
                }
                else
                {
                    accountResources.SetResources(value);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forwards the toolbar click to the mediator unchanged, with the button as sender.
        /// </summary>
        private void tsbAutoRobberyQueue_Click(object sender, EventArgs e)
        {
            try
            {
                if (AutoFarmFormOpenClick != null)
                {
                    AutoFarmFormOpenClick(sender, e);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void tsbAutoScanQuestion_Click(object sender, EventArgs e)
        {
            try
            {
                if (AutoScanQuestion != null)
                {
                    AutoScanQuestion(sender, e);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The filter editor belongs to the sectors tab, so it opens there whichever tab is active.
        /// </summary>
        private void tsbAddFilter_Click(object sender, EventArgs e)
        {
            try
            {
                this.mapSectors.ShowFillterEditForm();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// A ToolStripStatusLabel is not a Control and has no InvokeRequired, so the check goes
        /// through the strip that hosts it.
        /// </summary>
        public void RefreshSaveHistoryInfo(Boolean value)
        {
            try
            {
                if (txtSaveHistory.GetCurrentParent().InvokeRequired)
                {
                    this.Invoke(new VoidDelegate(delegate()
                    {
                        txtSaveHistory.Text = value ? "ON" : "OFF";
                    }));
                }
                else
                {
                    txtSaveHistory.Text = value ? "ON" : "OFF";
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void txtSaveHistory_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.SaveHistoryClick != null)
                {
                    // The label text is the only record of the current state here. "ON" sends
                    // false and anything else sends true, asking the mediator to flip the state.
                    this.SaveHistoryClick(this, new ResultEventArgs<bool>(!(txtSaveHistory.Text == "ON")));
                }
            }
            catch
            {
                throw;
            }

        }


        /// <summary>
        /// Same marshalling as RefreshSaveHistoryInfo, but Invoke runs on the status strip and
        /// hands the count over as the delegate argument.
        /// </summary>
        public void SetSelectedSectorsCount(Int32 value)
        {
            try
            {
                if (txtSelectedSectorsCount.GetCurrentParent().InvokeRequired)
                {
                    this.txtSelectedSectorsCount.GetCurrentParent().Invoke(new IntDelegate(delegate(Int32 val)
                    {
                        this.txtSelectedSectorsCount.Text = val.ToString();
                    }), value);
                }
                else
                {
                    this.txtSelectedSectorsCount.Text = value.ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Total sector count, shown the same way as the selected count.
        /// </summary>
        public void SetAllSectorsCount(Int32 value)
        {
            try
            {
                if (txtSectorsCount.GetCurrentParent().InvokeRequired)
                {
                    this.txtSectorsCount.GetCurrentParent().Invoke(new IntDelegate(delegate(Int32 val)
                    {
                        this.txtSectorsCount.Text = val.ToString();
                    }), value);
                }
                else
                {
                    this.txtSectorsCount.Text = value.ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        public MapTabSectors TabSectors => mapSectors;

        public MapTabLocations TabLocations => mapLocations;

        public event EventHandler ComponentLoad
        {
            add { Load += value; }
            remove { Load -= value; }
        }

        public DataGridView Grid => mapStorage.MapGrid;

        public void AddTab(MapTabStorage tab)
        {
            tab.GetAccountItemId = GetAccountItemId;
            tabPageStorage.Controls.Remove(mapStorage);
            tabPageStorage.Controls.Add(tab);
            mapStorage = tab;
        }

        public MapTabAllianceCity TabAllianceCity => mapAllianceCity;

        public MapTabAllianceCity MapTabAllianceCity => mapAllianceCity;

        public MapTabLocations MapTabLocations => mapLocations;

        public MapContext Context { get; }

        public Contexts Contexts => Contexts.Current;

        public MapPos MapCurrentCoordinate => SelectedAccount?.MainLocation?.Coordinate;

        public Messenger Messenger { get; } = new Messenger();

        #region Towers tab
        private readonly SendResourcesForm sendResourcesForm = new SendResourcesForm();

        public MapTabTowers MapTabTowersTab => mapTowers;

        public ComboBox AccountsComboBox => cmbAccounts;

        public Form SendResourcesDialog => sendResourcesForm;

        public double SendResourceCrystal => sendResourcesForm.Crystal;

        public double SendResourceMaterial => sendResourcesForm.Material;

        public ComboBox SelectedTroops => mapTowers.TroopsSelection;

        public ListBox OwnLocationsListView => mapTowers.OwnLocationsListView;

        public Manager.Helper.DialogHelper MutateTroopsDialog => new Manager.Helper.DialogHelper(this);
        #endregion

        public void Invoke(Action<object> action)
        {
            if (InvokeRequired)
                base.Invoke(action, (object)null);
            else
                action(null);
        }

        private void tsbCopySelected_Click(object sender, EventArgs e)
        {
            SelectedTab.CopySelectedRowToClipboard();
        }

        private void tsbCopyAll_Click(object sender, EventArgs e)
        {
            SelectedTab.CopyAllRowsToClipboard();
        }
    }
}
