/*
 * The main window: the accounts grid (on GridSource), the selected account's fields, the status
 * bar and the menu. Its menu items raise the IMainForm events that MainFormMediator joins to the
 * windows and commands; events with no window in the project are declared and not shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View
{
    public partial class MainForm : BaseComponent, IMainForm
    {
        private readonly BindingList<AccountItem> _accounts;
        private Troops _troops;
        private Troops _savedTroops;
        private readonly List<Action<MainForm>> _whenReady = new List<Action<MainForm>>();

        public MainForm()
        {
            InitializeComponent();
            _accounts = new AccountsList(this);
            gridAccounts.AutoGenerateColumns = false;
            gridAccounts.DataSource = _accounts;
            gridAccounts.SelectionChanged += (s, e) =>
            {
                if (SelectedAccount != null)
                    AccountsSelectIndexChanged?.Invoke(this, new ResultEventArgs<AccountItem>(SelectedAccount));
            };
            startUpTimer.Tick += (s, e) => StartUpTimerTick?.Invoke(this, e);
            Shown += (s, e) => RunWhenReady();
            NotificationDisplayService = new NotificationDisplayService(this);
        }

        public override IList<Type> Mediators
        {
            get { return new[] { typeof(MainFormMediator), typeof(MainFormAttacksMediator) }; }
        }

        public NotificationDisplayService NotificationDisplayService { get; }

        public string ManagerName
        {
            set
            {
                Text = "Manager - " + value;
                lblManagerName.Text = value;
            }
        }

        public IBindingList GridSource => _accounts;

        public string StatusMessage { set { statusLabel.Text = value; } }

        public string AccountName { set { lblAccountName.Text = value; } }

        public string LicenceExpirationDate { set { lblLicence.Text = value; } }

        public bool AccountEnable { set { miEnableAccount.Checked = value; } }

        public bool RestoreSession { set { } }

        public string SocialID { set { lblSocialId.Text = value; } }

        public string Level { set { lblLevel.Text = value; } }

        public string AllianceName { set { lblAlliance.Text = value; } }

        public string AttackCount { set { lblAttackCount.Text = value; } }

        public string Occupied { set { lblOccupied.Text = value; } }

        public string FreeCaravansCount { set { lblFreeCaravans.Text = value; } }

        public string RobberyCounter { set { lblRobbery.Text = value; } }

        public string BuildingWorkers { set { lblWorkers.Text = value; } }

        public string MissileCount { set { lblMissiles.Text = value; } }

        public string DiscountOffer { set { lblDiscountOffer.Text = value; } }

        public List<AccountItem> Accounts
        {
            set
            {
                _accounts.RaiseListChangedEvents = false;
                _accounts.Clear();
                foreach (var account in value ?? new List<AccountItem>())
                    _accounts.Add(account);
                _accounts.RaiseListChangedEvents = true;
                _accounts.ResetBindings();
            }
        }

        public AccountItem SelectedAccount => gridAccounts.CurrentRow?.DataBoundItem as AccountItem;

        public List<AccountItem> SelectedAccounts =>
            gridAccounts.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as AccountItem)
                .Where(a => a != null).ToList();

        public Dictionary<string, bool> MapGridColumnsVisibility { get; set; } = new Dictionary<string, bool>();

        public bool IsNewVersionReady => false;

        public void InitDataGridView()
        {
            RefreshColumns();
        }

        public void RefreshColumns()
        {
            foreach (DataGridViewColumn column in gridAccounts.Columns)
            {
                bool visible;
                if (MapGridColumnsVisibility.TryGetValue(column.Name, out visible))
                    column.Visible = visible;
            }
        }

        public void SetUpdaterUrl(string value)
        {
        }

        public void RefreshAccountsMenu(IList<AccountItem> accounts)
        {
            _accounts.ResetBindings();
        }

        public void SetAutoConversationResourcesMenuVisible(bool value)
        {
        }

        public void SetAutoCreateCyborgsMenuText()
        {
        }

        public void SetUpgradeAllGems(bool value)
        {
        }

        public void SetTreatMassacreTroops(bool value)
        {
        }

        public void SetAttackMode(bool value)
        {
        }

        public void RefreshSaveSectorInfo(string value, int id)
        {
            lblSaveSector.Text = value;
        }

        public void EnableFutureTroops(bool? value)
        {
        }

        public void RefreshTroops(Troops troops)
        {
            _troops = troops;
            txtTroops.Text = troops?.ToString() ?? "";
        }

        public void RefreshSavedTroops(Troops troops)
        {
            _savedTroops = troops;
        }

        public Troops GetMySelectedTroops() => _troops;

        public Troops GetSavedSelectedTroops() => _savedTroops;

        public void RefreshLimit(List<LimitEntity> limits)
        {
        }

        public void EnableControls()
        {
            menuMain.Enabled = true;
        }

        public void EnableSaveDatabaseIcon(bool value)
        {
        }

        public void SetTooltipText(int timeout, string text, string title)
        {
            statusLabel.Text = string.IsNullOrEmpty(title) ? text : title + ": " + text;
        }

        public void EnableBalanceMenu(bool value) { miBalance.Enabled = value; }
        public void EnableSendTroopsGroup(bool value) { }
        public void EnableSendResourcesGroup(bool value) { }
        public void EnableAutoSave(bool value) { }
        public void EnableAutoSendTroops(bool value) { }
        public void EnableAutoSendResources(bool value) { }
        public void EnableAutoBuyTroops(bool value) { }
        public void EnableAutoBuyBuildings(bool value) { }
        public void EnableAutoFarm(bool value) { }
        public void EnableAutoInventory(bool value) { }
        public void EnableAutoAttackLocationsAndStorages(bool value) { }
        public void EnableAutoCollectResources(bool value) { }
        public void EnableAutoQuests(bool value) { }
        public void EnableAutoImproveGenerals(bool value) { }
        public void EnableAutoResearchTechnologies(bool value) { }
        public void EnableAutoImproveSkills(bool value) { }
        public void EnableGameClient(bool value) { }

        public void HideToTray()
        {
            WindowState = FormWindowState.Minimized;
        }

        public void PlayAttackSound(SettingsEntity settings)
        {
            System.Media.SystemSounds.Hand.Play();
        }

        public void StartUpTimerStart()
        {
            startUpTimer.Start();
        }

        public void StartUpTimerStop()
        {
            startUpTimer.Stop();
        }

        public void NewVersionAvailable(string version)
        {
            statusLabel.Text = version;
        }

        public void RefreshDataFormStatic()
        {
            gridAccounts.Refresh();
        }

        public ClosingAppQuestionViewModel ShowClosingAppQuestionForm()
        {
            var answer = MessageBox.Show(this, "Save the settings before closing?", Text, MessageBoxButtons.YesNoCancel);
            return new ClosingAppQuestionViewModel
            {
                Close = answer != DialogResult.Cancel,
                SaveSettings = answer == DialogResult.Yes
            };
        }

        public void ShowMinimizedMenu(int attacks, bool showMenu)
        {
            statusLabel.Text = "Attacks: " + attacks;
        }

        /// <summary>
        /// Runs the action on the window's thread once the window has been shown.
        /// </summary>
        public void ExecuteWhenReady(Action<MainForm> action)
        {
            lock (_whenReady) _whenReady.Add(action);
            if (IsHandleCreated && Visible)
                BeginInvoke(new MethodInvoker(RunWhenReady));
        }

        private void RunWhenReady()
        {
            List<Action<MainForm>> actions;
            lock (_whenReady)
            {
                actions = _whenReady.ToList();
                _whenReady.Clear();
            }
            foreach (var action in actions)
                action(this);
        }

        private void Raise(EventHandler handler) => handler?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The grid's accounts: a change that an account raises on another thread (a command's
        /// message) reaches the grid on the window's thread.
        /// </summary>
        private sealed class AccountsList : BindingList<AccountItem>
        {
            private readonly Control _owner;

            public AccountsList(Control owner)
            {
                _owner = owner;
            }

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                if (_owner.InvokeRequired)
                    _owner.BeginInvoke(new MethodInvoker(() => base.OnListChanged(e)));
                else
                    base.OnListChanged(e);
            }
        }

        #region Events
        public event EventHandler OpenSiteDownloadUrl;
        public event EventHandler StartUpTimerTick;
        public event EventHandler MapGridColumnsChanged;
        public event ResultEventHandler<string> SocialIdClicked;
        public event ResultEventHandler<List<int>> FavoritesAdd;
        public event ResultEventHandler<List<int>> FriendAdd;
        public event ResultEventHandler<List<int>> AutoRobberyQueueAdd;
        public event ResultEventHandler<List<int>> AutoRobberyQueueRemove;
        public event EventHandler AccountsManagerOpen;
        public event EventHandler MapFormOpen;
        public event EventHandler SimulatorFormOpen;
        public event EventHandler AttacksViewerFormOpen;
        public event EventHandler StartGameClient;
        public event EventHandler MarkAllBattleResultRead;
        public event EventHandler MarkAllMessagesRead;
        public event EventHandler SendTroopsFormOpen;
        public event EventHandler SendTroopsGroupFormOpen;
        public event EventHandler SendMissileFormOpen;
        public event EventHandler SendGroupMissileFormOpen;
        public event EventHandler SendResourcesFormOpen;
        public event EventHandler SendResourcesGroupFormOpen;
        public event EventHandler AutoSendResourcesFormOpen;
        public event EventHandler BuyTroopsFormOpen;
        public event EventHandler AutoBuyTroopsFormOpen;
        public event EventHandler AutoBuyBuildingsFormOpen;
        public event EventHandler ViewerFormOpen;
        public event EventHandler MarksEditorFormOpen;
        public event EventHandler SettingsFormOpen;
        public event EventHandler ManageDatabaseFormOpen;
        public event EventHandler RestoreSettingsFormOpen;
        public event EventHandler ChangeGameFormOpen;
        public event EventHandler SendFeedbackClick;
        public event EventHandler FavoritesClick;
        public event EventHandler BalanceClick;
        public event EventHandler TariffPlanPaymentClick;
        public event EventHandler AccountMenuOpened;
        public event EventHandler UpgradeAllGemsClicked;
        public event EventHandler TreatMassacreTroops;
        public event EventHandler SaveSectorFormOpen;
        public event EventHandler MarketClick;
        public event EventHandler BlackMarketClick;
        public event EventHandler BuyBoostGroupClick;
        public event EventHandler AddTradeOfferClick;
        public event EventHandler TechnologyFormOpenClick;
        public event EventHandler ConsulateFormOpenClick;
        public event EventHandler SkillsFormOpenClick;
        public event EventHandler DragonFormOpenClick;
        public event EventHandler AutoAttackMonstersOpenClick;
        public event EventHandler AutoImproveTroopsTierOpenClick;
        public event EventHandler AutoInventorySettingsFormOpenClick;
        public event EventHandler AutoFarmFormOpenClick;
        public event EventHandler AutoCollectResourcesFormClicked;
        public event EventHandler AutoAttackLocationsFormOpenClick;
        public event EventHandler AutoAttackStoragesFormOpenClick;
        public event EventHandler AutoBuyRobotBoostResourcesBuildingClick;
        public event EventHandler AutoQuestFormOpenClick;
        public event EventHandler TipsFormOpen;
        public event EventHandler AboutFormOpen;
        public event EventHandler TestClick;
        public event ResultEventHandler<bool> EnableAccountMenuClicked;
        public event ResultEventHandler<bool> RestoreSessionMenuClicked;
        public event ResultEventHandler<bool> AllScriptsMenuClicked;
        public event ResultEventHandler<bool> AutoSaveMenuClicked;
        public event ResultEventHandler<bool> AutoSendTroopsMenuClicked;
        public event ResultEventHandler<bool> AutoSendResourcesMenuClicked;
        public event ResultEventHandler<bool> AutoConversationResourcesMenuClicked;
        public event ResultEventHandler<bool> AutoCreateCyborgsMenuClicked;
        public event ResultEventHandler<bool> AutoResearchTechnologiesMenuClicked;
        public event ResultEventHandler<bool> AutoBuyBuildingsMenuClicked;
        public event ResultEventHandler<bool> AutoBuyRobotBoostResourcesBuildingMenuClicked;
        public event ResultEventHandler<bool> AutoBuyTroopsMenuClicked;
        public event ResultEventHandler<bool> AutoBuyTrapsMenuClicked;
        public event ResultEventHandler<bool> AutoCollectResourcesMenuClicked;
        public event ResultEventHandler<bool> AutoFarmMenuClicked;
        public event ResultEventHandler<bool> AutoAttackLocationsMenuClicked;
        public event ResultEventHandler<bool> AutoAttackStoragesMenuClicked;
        public event ResultEventHandler<bool> AutoDailyQuestMenuClicked;
        public event ResultEventHandler<bool> AutoQuestMenuClicked;
        public event ResultEventHandler<bool> AutoImproveSkillsMenuClicked;
        public event ResultEventHandler<bool> AutoImproveDragonMenuClicked;
        public event ResultEventHandler<bool> AutoAttackMonstersMenuClicked;
        public event ResultEventHandler<bool> AutoImproveTroopsTierMenuClicked;
        public event ResultEventHandler<bool> AutoTreatMenuClicked;
        public event ResultEventHandler<bool> AutoInventoryMenuClicked;
        public event ResultEventHandler<AccountItem> AccountsSelectIndexChanged;
        public event EventHandler SingInRefresh;
        public event EventHandler SingInSelectedAccounts;
        public event EventHandler UpdateSocialNetworkDataAndSingInSelectedAccounts;
        public event EventHandler SaveAllTroops;
        public event ResultEventHandler<int> ReturnSavedTroops;
        public event EventHandler SendIntelligence;
        public event EventHandler SendAttack;
        public event EventHandler SendOccupation;
        public event EventHandler SendReinforcement;
        public event ResultEventHandler<AccountItem> SendFriendCaravan;
        public event ResultEventHandler<AccountItem> SendFriendReinforcement;
        public event ResultEventHandler<int> LimitsSendIntelligence;
        public event ResultEventHandler<int> LimitsSendAttack;
        public event ResultEventHandler<int> LimitsSendOccupation;
        public event ResultEventHandler<int> LimitsSendMissile;
        public event ResultEventHandler<int> LimitsSendReinforcement;
        public event ResultEventHandler<int> LimitsSendFriendCaravan;
        #endregion
    }
}
