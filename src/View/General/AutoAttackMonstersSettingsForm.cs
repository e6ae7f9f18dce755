/*
 * Presents per-account automation settings in a window and exposes each control's state through
 * IAutoAttackMonstersSettingsForm properties, so a mediator reads and writes plain values instead
 * of controls. The account list on the left raises selection and check events, which the form
 * re-raises as its own events together with SaveClick, always with the form as sender. The
 * constructor must call InitializeComponent first, because the captions set afterwards fill {0}
 * placeholders in texts that the layout assigns. A few CheckedChanged handlers keep dependent
 * controls enabled only while their parent option is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Generals.Enums;
using Manager.Entity;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.View.Core;
using Manager.View.CustomControls;

namespace Manager.View.General
{
    /// <summary>
    /// The explicit IBaseComponent members at the end of the class forward size, position,
    /// activation, showing and lifecycle events to the underlying Form.
    /// </summary>
    public class AutoAttackMonstersSettingsForm : BaseComponent, IAutoAttackMonstersSettingsForm
    {
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Supplies both account lists and both account events. The constructor overrides its
        /// layout settings and subscribes to it.
        /// </summary>
        private AccountsListViewControl accountsChooser;
        private Button btnSave;
        private CheckBox checkAutoAttackMostersEnable;
        private CheckBox checkAutoAttackMostersLockedGeneralEnable;
        /// <summary>
        /// Holds four boxes, but EnableAutoImproveAllianceTower toggles only the talent and reward
        /// boxes. The tavern quest and scroll boxes stay editable whatever that property is set to.
        /// </summary>
        private GroupBox groupAutoImproveAllianceTower;
        private CheckBox checkAutoImproveAllianceTower;
        private GroupBox groupAutoAttackMonsters;
        private CheckBox checkAutoImproveAllianceTowerGetRewardEnable;
        private GroupBox groupAutoRaiseGeneralInRank;
        private CheckBox checkAutoRaiseGeneralInRankEnabled;
        /// <summary>
        /// Only rbAutoRaiseGeneralFromMax is exposed as a property. It shares
        /// groupAutoRaiseGeneralInRank with that button, so this button's state follows from the
        /// other one's, except when both are clear.
        /// </summary>
        private RadioButton rbAutoRaiseGeneralFromMin;
        private RadioButton rbAutoRaiseGeneralFromMax;
        private CheckBox checkAutoRaiseGeneralInRankUseLocked;
        /// <summary>
        /// The five rarity boxes are independent, so any number can be checked at once.
        /// AutoRaiseGeneralMaxRarity reduces them to a single value by taking the highest checked
        /// box.
        /// </summary>
        private CheckBox checkRarity1;
        private CheckBox checkRarity2;
        private CheckBox checkRarity3;
        private CheckBox checkRarity4;
        private CheckBox checkRarity5;
        /// <summary>
        /// Its layout caption keeps a {0} placeholder, which the constructor fills.
        /// </summary>
        private GroupBox groupRarity;
        /// <summary>
        /// Backs AutoAttackMonstersPeriodSeconds; label1, to its right, captions it.
        /// </summary>
        private NumericUpDown nudAutoAttackMonstersPeriodSeconds;
        private Label label1;
        private GroupBox groupRestoreEnergy;
        private CheckBox checkBoxRestoreEnergy;
        private CheckBox checkBoxRefillEnergy;
        private CheckBox checkAutoAttackMostersUserActiveGenerals;
        private CheckBox checkUseGeneralDropScroll;
        private CheckBox checkAutoGeneralTavernQuestEnable;
        /// <summary>
        /// Groups the revival floor, the two revival options and the price box that each option
        /// governs.
        /// </summary>
        private GroupBox groupUnfreeze;
        /// <summary>
        /// Enabled together with its label only after checkUnfreezeGeneralByTopazes first changes
        /// state; until then both keep the layout's default of enabled.
        /// </summary>
        private NumericUpDown nudUnfreezeGeneralMaxUnfreezePrice;
        private Label labelUnfreezeGeneralMaxUnfreezePrice;
        private CheckBox checkUnfreezeGeneralByTopazes;
        private CheckBox checkUnfreezeGeneralByBlackMarket;
        /// <summary>
        /// checkUnfreezeGeneralByBlackMarket controls it in the same way. The layout starts it at
        /// 10 and sets no Maximum, so NumericUpDown's default of 100 caps it.
        /// </summary>
        private NumericUpDown nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice;
        private Label labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice;
        /// <summary>
        /// No handler changes its Enabled state, so the floor stays editable whichever revival
        /// options are checked.
        /// </summary>
        private NumericUpDown nudUnfreezeGeneralMinFloor;
        /// <summary>
        /// Caption drawn to the left of nudUnfreezeGeneralMinFloor.
        /// </summary>
        private Label label3;

        /// <summary>
        /// Raised from accountsChooser_CheckedAccountsChanged with this form as sender, so
        /// listeners never see the inner account control.
        /// </summary>
        public event EventHandler CheckedAccountsChanged;

        /// <summary>
        /// Raised from accountsChooser_SelectedAccountsChanged, again with this form as sender
        /// rather than the account control.
        /// </summary>
        public event EventHandler SelectedAccountsChanged;

        /// <summary>
        /// Raised only by btnSave_Click; if nothing has subscribed, the null-conditional invoke
        /// makes a click do nothing.
        /// </summary>
        public event EventHandler SaveClick;

        public AutoAttackMonstersSettingsForm()
        {
            // Every control field is null until this call creates it, so each caption line below
            // would throw NullReferenceException if it ran first.
            InitializeComponent();

            // Captions come either from Game.Instance name lookups or from LocaleUtil resources
            // and replace the texts set in InitializeComponent.
            Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_TITLE);
            // Plain assignments like this one discard the layout text entirely, unlike the
            // string.Format lines further down, which keep it and fill its placeholder.
            groupUnfreeze.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_UNFREEZE_TITLE);
            checkAutoAttackMostersEnable.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_ENABLE);
            checkAutoAttackMostersLockedGeneralEnable.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_LOCKED_GENERAL_ENABLE);
            checkAutoAttackMostersUserActiveGenerals.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_USE_ACTIVE_GENERALS);
            // When Data or LocaleUtil is null the chain yields null, and a WinForms control stores
            // a null Text as an empty string, so the group shows no caption.
            groupAutoAttackMonsters.Text = StaticDataManager.Data?.LocaleUtil?.forms_formGenerals_monsters;
            checkRarity1.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY1);
            checkRarity2.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY2);
            checkRarity3.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY3);
            checkRarity4.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY4);
            checkRarity5.Text = Game.Instance.GetName(Game.Names.COMPONENT_AUTO_ATTACK_MONSTERS_RARITY5);
            groupRestoreEnergy.Text = StaticDataManager.Data?.LocaleUtil?.forms_formRechargeEnergy_title;
            checkBoxRestoreEnergy.Text = StaticDataManager.Data?.LocaleUtil?.forms_formRechargeEnergy_itemDescription;
            // string.Format inserts the currency name into the {0} placeholder of the layout text;
            // if this ran before InitializeComponent, there would be no text to format.
            checkBoxRefillEnergy.Text = string.Format(checkBoxRefillEnergy.Text, StaticDataManager.Data?.LocaleUtil?.forms_common_topazes);
            // string.Format formats a null argument as an empty string, so a missing locale leaves
            // the layout text with its {0} removed rather than throwing.
            groupRarity.Text = string.Format(groupRarity.Text, StaticDataManager.Data?.LocaleUtil?.forms_formGenerals_upgradeGeneralLevel);
            groupAutoImproveAllianceTower.Text = StaticDataManager.Data?.LocaleUtil?.forms_formGenerals_tower;
            checkAutoGeneralTavernQuestEnable.Text = StaticDataManager.Data?.LocaleUtil?.forms_formPeriodicQuests_generalsTavern;
            checkUnfreezeGeneralByTopazes.Text = string.Format(checkUnfreezeGeneralByTopazes.Text, StaticDataManager.Data?.LocaleUtil?.forms_common_topazes);
            labelUnfreezeGeneralMaxUnfreezePrice.Text = string.Format(labelUnfreezeGeneralMaxUnfreezePrice.Text, StaticDataManager.Data?.LocaleUtil?.forms_common_topazes);
            labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Text = string.Format(labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Text, StaticDataManager.Data?.LocaleUtil?.forms_common_topazes);
            // The item name is looked up by its Action key in the black market data; if Data or
            // Items is null, or no item matches, the null-conditional chain yields null and the
            // placeholder is filled with nothing.
            checkUseGeneralDropScroll.Text = string.Format(checkUseGeneralDropScroll.Text, StaticDataManager.Data?.BlackMarketData.Items?.FirstOrDefault(a => a.Action == "reset_general")?.Name?.Value);
            // Same lookup as the line above, using the pick_up_pieces action. A missing item
            // leaves the black-market revival caption with an empty placeholder.
            checkUnfreezeGeneralByBlackMarket.Text = string.Format(checkUnfreezeGeneralByBlackMarket.Text, StaticDataManager.Data?.BlackMarketData.Items?.FirstOrDefault(a => a.Action == "pick_up_pieces")?.Name?.Value);

            // Overrides the layout values, which set AccountsCheckBoxes to false, so one account
            // is selected at a time while several can be checked.
            accountsChooser.AccountsMultiSelection = false;
            accountsChooser.AccountsCheckBoxes = true;
            // Subscribing after the two property writes means that, even if those writes raised
            // account events, nothing would yet be forwarded to this form's listeners.
            accountsChooser.CheckedAccountsChanged += accountsChooser_CheckedAccountsChanged;
            accountsChooser.SelectedAccountsChanged += accountsChooser_SelectedAccountsChanged;
            CheckRarity();
        }

        /// <summary>
        /// A new list is built on every read, so callers can't share or change one instance.
        /// </summary>
        public override IList<Type> Mediators => new List<Type> { typeof(AutoAttackMonstersSettingsFormMediator) };

        #region Реализация IAutoAttackMonstersSettingsForm

        /// <summary>
        /// Write-only; it changes only whether the two tower checkboxes can be edited, never their
        /// checked state.
        /// </summary>
        public bool EnableAutoImproveAllianceTower
        {
            set
            {
                // Disabling a CheckBox keeps its Checked value, so AutoImproveAllianceTowerEnable
                // and its reward counterpart still report whatever was last set while the boxes
                // are greyed out.
                checkAutoImproveAllianceTower.Enabled = value;
                checkAutoImproveAllianceTowerGetRewardEnable.Enabled = value;
            }
        }

        /// <summary>
        /// Reads and writes go straight to the account control, with no list kept in this form.
        /// </summary>
        public List<AccountItem> CheckedAccountItems
        {
            get => accountsChooser.CheckedAccounts;
            set => accountsChooser.CheckedAccounts = value;
        }

        /// <summary>
        /// Same pass-through as CheckedAccountItems, but for the highlighted account rather than
        /// the checked ones.
        /// </summary>
        public List<AccountItem> SelectedAccountItems
        {
            get => accountsChooser.SelectedAccounts;
            set => accountsChooser.SelectedAccounts = value;
        }

        /// <summary>
        /// Each boolean property from here on maps one setting to one control's Checked state, with
        /// no copy kept in the form. A read therefore returns whatever the screen currently shows.
        /// </summary>
        public bool AutoAttackMonstersEnable
        {
            get => checkAutoAttackMostersEnable.Checked;
            set => checkAutoAttackMostersEnable.Checked = value;
        }

        public bool AutoAttackMonstersUseActiveGenerals
        {
            get => checkAutoAttackMostersUserActiveGenerals.Checked;
            set => checkAutoAttackMostersUserActiveGenerals.Checked = value;
        }

        public bool AttackLockedGeneralEnable
        {
            get => checkAutoAttackMostersLockedGeneralEnable.Checked;
            set => checkAutoAttackMostersLockedGeneralEnable.Checked = value;
        }

        /// <summary>
        /// The control's range is 60 to 3600, and NumericUpDown.Value throws
        /// ArgumentOutOfRangeException outside it, so setting 30 throws rather than clamping; reads
        /// cast the decimal to int.
        /// </summary>
        public int AutoAttackMonstersPeriodSeconds
        {
            // The decimal cast drops any fraction, so 90.7 would read as 90. With the control's
            // default of zero decimal places, the value is normally whole already.
            get => (int)nudAutoAttackMonstersPeriodSeconds.Value;
            // The int widens to decimal without loss. The range check against 60 and 3600 happens
            // inside the control's setter.
            set => nudAutoAttackMonstersPeriodSeconds.Value = value;
        }

        public bool AutoImproveAllianceTowerEnable
        {
            get => checkAutoImproveAllianceTower.Checked;
            set => checkAutoImproveAllianceTower.Checked = value;
        }

        public bool AutoImproveAllianceTowerGetRewardEnable
        {
            get => checkAutoImproveAllianceTowerGetRewardEnable.Checked;
            set => checkAutoImproveAllianceTowerGetRewardEnable.Checked = value;
        }

        /// <summary>
        /// Writing a different value raises the box's CheckedChanged, which enables or disables the
        /// maximum price label and box. Writing the value it already has raises nothing.
        /// </summary>
        public bool AutoUnfreezeGeneralUsingTopazesEnable
        {
            get => checkUnfreezeGeneralByTopazes.Checked;
            set => checkUnfreezeGeneralByTopazes.Checked = value;
        }

        /// <summary>
        /// The minimum is 20, and no maximum is set, so NumericUpDown's default maximum of 100
        /// applies; setting 150 throws ArgumentOutOfRangeException.
        /// </summary>
        public int AutoUnfreezeGeneralMinFloor
        {
            get { return (int)nudUnfreezeGeneralMinFloor.Value; }
            set { nudUnfreezeGeneralMinFloor.Value = value; }
        }

        /// <summary>
        /// Range is 10 to the default maximum of 100; values outside it make the setter throw.
        /// </summary>
        public int AutoUnfreezeGeneralMaxUnfreezePrice
        {
            get { return (int)nudUnfreezeGeneralMaxUnfreezePrice.Value; }
            set { nudUnfreezeGeneralMaxUnfreezePrice.Value = value; }
        }

        /// <summary>
        /// As with the topaz option, a changed value runs its CheckedChanged handler, which enables
        /// or disables the minimum black-market price label and box.
        /// </summary>
        public bool AutoUnfreezeGeneralUsingBlackMarketEnable
        {
            get { return checkUnfreezeGeneralByBlackMarket.Checked; }
            set { checkUnfreezeGeneralByBlackMarket.Checked = value; }
        }

        /// <summary>
        /// Writes outside the control's Minimum and Maximum throw, as with the other numeric
        /// properties.
        /// </summary>
        public int AutoUnfreezeGeneralUsingBlackMarketMinTopazesPrice
        {
            get { return (int)nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Value; }
            set { nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Value = value; }
        }

        public bool AutoRestoreEnergyEnable
        {
            // Checking the box through this setter raises CheckedChanged and so enables the refill
            // box. Setting false when it is already false raises nothing, so refill keeps its
            // layout state of disabled.
            get { return checkBoxRestoreEnergy.Checked; }
            set { checkBoxRestoreEnergy.Checked = value; }
        }
        /// <summary>
        /// The box starts disabled and is enabled only while the restore box is checked; see
        /// checkBoxRestoreEnergy_CheckedChanged.
        /// </summary>
        public bool AutoRefillEnergyEnable
        {
            // Writing true while restore is unchecked is stored, but the box stays disabled until
            // restore is checked.
            get { return checkBoxRefillEnergy.Checked; }
            set { checkBoxRefillEnergy.Checked = value; }
        }

        public bool AutoRaiseGeneralRankEnable
        {
            get => checkAutoRaiseGeneralInRankEnabled.Checked;
            set => checkAutoRaiseGeneralInRankEnabled.Checked = value;
        }

        public bool AutoRaiseGeneralRankUseLocked
        {
            get => checkAutoRaiseGeneralInRankUseLocked.Checked;
            set => checkAutoRaiseGeneralInRankUseLocked.Checked = value;
        }

        /// <summary>
        /// gets or sets the state of the radio button boolean value that indicates whether to automatically raise general level 
        /// max;otherwise, false.
        /// </summary>
        public bool AutoRaiseGeneralFromMax
        {
            // Setting false unchecks only this button and does not by itself check
            // rbAutoRaiseGeneralFromMin, so both can end up unchecked.
            get => rbAutoRaiseGeneralFromMax.Checked;
            // Setting true clears rbAutoRaiseGeneralFromMin automatically, because both buttons
            // share a parent and keep the default AutoCheck.
            set => rbAutoRaiseGeneralFromMax.Checked = value;
        }

        public GeneralRarityEnum AutoRaiseGeneralMaxRarity
        {
            // Tests from the highest box down and returns the first checked one. With the default
            // layout, where boxes 1 and 5 are checked, the result is Legend1; with only boxes 2
            // and 3 checked, it is Epic1. If no box is checked, it falls back to Legend1.
            get
            {
                if (checkRarity5.Checked)
                    return GeneralRarityEnum.Legend1;
                if (checkRarity4.Checked)
                    return GeneralRarityEnum.MythicThree;
                if (checkRarity3.Checked)
                    return GeneralRarityEnum.Epic1;
                if (checkRarity2.Checked)
                    return GeneralRarityEnum.Rare1;
                if (checkRarity1.Checked)
                    return GeneralRarityEnum.Common1;
                return GeneralRarityEnum.Legend1;
            }
            set
            {
                // Maps each rarity pair to one box and leaves just that box checked; for example,
                // Rare2 checks checkRarity2 and clears box 5. Values with no case here leave every
                // box clear, which the getter reads as Legend1.
                foreach (var box in new[] { checkRarity1, checkRarity2, checkRarity3, checkRarity4, checkRarity5 })
                    box.Checked = false;
                // Round trips lose the second tier. Setting Epic2 checks box 3, and the getter
                // then returns Epic1; Common2 likewise comes back as Common1.
                switch (value)
                {
                    case GeneralRarityEnum.Common1:
                    case GeneralRarityEnum.Common2:
                        checkRarity1.Checked = true;
                        return;
                    case GeneralRarityEnum.Rare1:
                    case GeneralRarityEnum.Rare2:
                        checkRarity2.Checked = true;
                        return;
                    case GeneralRarityEnum.Epic1:
                    case GeneralRarityEnum.Epic2:
                        checkRarity3.Checked = true;
                        return;
                    // Boxes 4 and 5 each take a single enum value, unlike the pairs above.
                    case GeneralRarityEnum.MythicThree:
                        checkRarity4.Checked = true;
                        return;
                    case GeneralRarityEnum.Legend1:
                        checkRarity5.Checked = true;
                        return;
                }
            }
        }

        public bool AutoUseGeneralDropScroll
        {
            get { return checkUseGeneralDropScroll.Checked; }
            set { checkUseGeneralDropScroll.Checked = value; }
        }

        public bool AutoGeneralTavernQuestEnable
        {
            get { return checkAutoGeneralTavernQuestEnable.Checked; }
            set { checkAutoGeneralTavernQuestEnable.Checked = value; }
        }

        #endregion

        #region Обработчики событий компонентов

        /// <summary>
        /// Forwards the event args unchanged but replaces the sender with this form.
        /// </summary>
        private void accountsChooser_SelectedAccountsChanged(object sender, EventArgs e)
        {
            // With no subscribers the null-conditional skips the call, so account changes reach no
            // one.
            SelectedAccountsChanged?.Invoke(this, e);
        }

        private void accountsChooser_CheckedAccountsChanged(object sender, EventArgs e)
        {
            CheckedAccountsChanged?.Invoke(this, e);
        }

        /// <summary>
        /// The form saves nothing itself; saving happens only in whatever handles SaveClick.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveClick?.Invoke(this, e);
        }


        private void checkRarity_CheckedChanged(object sender, EventArgs e)
        {
            CheckRarity();
        }

        private void CheckRarity()
        {
        }

        private void checkBoxRestoreEnergy_CheckedChanged(object sender, EventArgs e)
        {
            // Refill depends on restore: unchecking restore disables refill but keeps its checked
            // value, so AutoRefillEnergyEnable can still read true.
            checkBoxRefillEnergy.Enabled = checkBoxRestoreEnergy.Checked;
        }

        private void checkUnfreezeGeneralByTopazes_CheckedChanged(object sender, EventArgs e)
				{
            // The chained assignment gives the label and the numeric box the same Enabled value.
            // The handler runs only when the checked state changes, so both keep their layout
            // Enabled state until then.
            labelUnfreezeGeneralMaxUnfreezePrice.Enabled = nudUnfreezeGeneralMaxUnfreezePrice.Enabled = checkUnfreezeGeneralByTopazes.Checked;
				}

        private void checkUnfreezeGeneralByBlackMarket_CheckedChanged(object sender, EventArgs e)
				{
            // Same pattern as the topaz option: the minimum black-market price can be edited only
            // while black-market revival is checked.
            labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Enabled = nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Enabled = checkUnfreezeGeneralByBlackMarket.Checked;
				}
				#endregion

				/// <summary>
				/// Frees the components container before the base Form releases its controls and
				/// handle.
				/// </summary>
				protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer, where other managed objects must
            // not be touched. So components is released only on an explicit Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases, so the base Form always releases its own resources; on the
            // disposing path this happens after components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The account list fills the left panel of a split container, and the
        /// right panel, which keeps its width when the window is resized and scrolls, holds the
        /// setting groups. It sets the defaults that the properties report until a mediator writes
        /// to them: rarity boxes 1 and 5 checked, active-generals checked,
        /// rbAutoRaiseGeneralFromMin selected, a period of 60, and refill disabled. CheckedChanged
        /// handlers are attached only to the rarity, restore and both revival boxes. SuspendLayout
        /// and BeginInit calls are paired with ResumeLayout and EndInit at the end, so the layout
        /// is worked out once.
        /// </summary>
        private void InitializeComponent()
        {
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoAttackMonstersSettingsForm));
						this.splitContainer1 = new System.Windows.Forms.SplitContainer();
						this.groupUnfreeze = new System.Windows.Forms.GroupBox();
						this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice = new System.Windows.Forms.NumericUpDown();
						this.labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice = new System.Windows.Forms.Label();
						this.nudUnfreezeGeneralMinFloor = new System.Windows.Forms.NumericUpDown();
						this.nudUnfreezeGeneralMaxUnfreezePrice = new System.Windows.Forms.NumericUpDown();
						this.labelUnfreezeGeneralMaxUnfreezePrice = new System.Windows.Forms.Label();
						this.checkUnfreezeGeneralByTopazes = new System.Windows.Forms.CheckBox();
						this.checkUnfreezeGeneralByBlackMarket = new System.Windows.Forms.CheckBox();
						this.label3 = new System.Windows.Forms.Label();
						this.groupRarity = new System.Windows.Forms.GroupBox();
						this.checkRarity5 = new System.Windows.Forms.CheckBox();
						this.checkRarity4 = new System.Windows.Forms.CheckBox();
						this.checkRarity3 = new System.Windows.Forms.CheckBox();
						this.checkRarity2 = new System.Windows.Forms.CheckBox();
						this.checkRarity1 = new System.Windows.Forms.CheckBox();
						this.groupRestoreEnergy = new System.Windows.Forms.GroupBox();
						this.checkBoxRefillEnergy = new System.Windows.Forms.CheckBox();
						this.checkBoxRestoreEnergy = new System.Windows.Forms.CheckBox();
						this.btnSave = new System.Windows.Forms.Button();
						this.groupAutoImproveAllianceTower = new System.Windows.Forms.GroupBox();
						this.checkAutoGeneralTavernQuestEnable = new System.Windows.Forms.CheckBox();
						this.checkUseGeneralDropScroll = new System.Windows.Forms.CheckBox();
						this.checkAutoImproveAllianceTowerGetRewardEnable = new System.Windows.Forms.CheckBox();
						this.checkAutoImproveAllianceTower = new System.Windows.Forms.CheckBox();
						this.groupAutoRaiseGeneralInRank = new System.Windows.Forms.GroupBox();
						this.checkAutoAttackMostersUserActiveGenerals = new System.Windows.Forms.CheckBox();
						this.checkAutoRaiseGeneralInRankEnabled = new System.Windows.Forms.CheckBox();
						this.rbAutoRaiseGeneralFromMin = new System.Windows.Forms.RadioButton();
						this.rbAutoRaiseGeneralFromMax = new System.Windows.Forms.RadioButton();
						this.checkAutoRaiseGeneralInRankUseLocked = new System.Windows.Forms.CheckBox();
						this.groupAutoAttackMonsters = new System.Windows.Forms.GroupBox();
						this.label1 = new System.Windows.Forms.Label();
						this.nudAutoAttackMonstersPeriodSeconds = new System.Windows.Forms.NumericUpDown();
						this.checkAutoAttackMostersLockedGeneralEnable = new System.Windows.Forms.CheckBox();
						this.checkAutoAttackMostersEnable = new System.Windows.Forms.CheckBox();
						this.accountsChooser = new Manager.View.CustomControls.AccountsListViewControl();
						((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
						this.splitContainer1.Panel1.SuspendLayout();
						this.splitContainer1.Panel2.SuspendLayout();
						this.splitContainer1.SuspendLayout();
						this.groupUnfreeze.SuspendLayout();
						((System.ComponentModel.ISupportInitialize)(this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice)).BeginInit();
						((System.ComponentModel.ISupportInitialize)(this.nudUnfreezeGeneralMinFloor)).BeginInit();
						((System.ComponentModel.ISupportInitialize)(this.nudUnfreezeGeneralMaxUnfreezePrice)).BeginInit();
						this.groupRarity.SuspendLayout();
						this.groupRestoreEnergy.SuspendLayout();
						this.groupAutoImproveAllianceTower.SuspendLayout();
						this.groupAutoRaiseGeneralInRank.SuspendLayout();
						this.groupAutoAttackMonsters.SuspendLayout();
						((System.ComponentModel.ISupportInitialize)(this.nudAutoAttackMonstersPeriodSeconds)).BeginInit();
						this.SuspendLayout();
						// 
						// splitContainer1
						// 
						this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
						this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
						this.splitContainer1.Location = new System.Drawing.Point(0, 0);
						this.splitContainer1.Name = "splitContainer1";
						// 
						// splitContainer1.Panel1
						// 
						this.splitContainer1.Panel1.Controls.Add(this.accountsChooser);
						// 
						// splitContainer1.Panel2
						// 
						this.splitContainer1.Panel2.AutoScroll = true;
						this.splitContainer1.Panel2.Controls.Add(this.groupUnfreeze);
						this.splitContainer1.Panel2.Controls.Add(this.groupRarity);
						this.splitContainer1.Panel2.Controls.Add(this.groupRestoreEnergy);
						this.splitContainer1.Panel2.Controls.Add(this.btnSave);
						this.splitContainer1.Panel2.Controls.Add(this.groupAutoImproveAllianceTower);
						this.splitContainer1.Panel2.Controls.Add(this.groupAutoRaiseGeneralInRank);
						this.splitContainer1.Panel2.Controls.Add(this.groupAutoAttackMonsters);
						this.splitContainer1.Size = new System.Drawing.Size(690, 299);
						this.splitContainer1.SplitterDistance = 203;
						this.splitContainer1.SplitterWidth = 5;
						this.splitContainer1.TabIndex = 0;
						// 
						// groupUnfreeze
						// 
						this.groupUnfreeze.Controls.Add(this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice);
						this.groupUnfreeze.Controls.Add(this.labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice);
						this.groupUnfreeze.Controls.Add(this.nudUnfreezeGeneralMinFloor);
						this.groupUnfreeze.Controls.Add(this.nudUnfreezeGeneralMaxUnfreezePrice);
						this.groupUnfreeze.Controls.Add(this.labelUnfreezeGeneralMaxUnfreezePrice);
						this.groupUnfreeze.Controls.Add(this.checkUnfreezeGeneralByTopazes);
						this.groupUnfreeze.Controls.Add(this.checkUnfreezeGeneralByBlackMarket);
						this.groupUnfreeze.Controls.Add(this.label3);
						this.groupUnfreeze.Location = new System.Drawing.Point(6, 361);
						this.groupUnfreeze.Name = "groupUnfreeze";
						this.groupUnfreeze.Size = new System.Drawing.Size(469, 104);
						this.groupUnfreeze.TabIndex = 31;
						this.groupUnfreeze.TabStop = false;
						this.groupUnfreeze.Text = "Возрождение генерала";
						// 
						// nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice
						// 
						this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.BackColor = System.Drawing.SystemColors.Window;
						this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Location = new System.Drawing.Point(255, 58);
						this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            -2147483648});
						this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Name = "nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice";
						this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Size = new System.Drawing.Size(82, 20);
						this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.TabIndex = 31;
						this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
						// 
						// labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice
						// 
						this.labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.AutoSize = true;
						this.labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Location = new System.Drawing.Point(27, 60);
						this.labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Name = "labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice";
						this.labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Size = new System.Drawing.Size(220, 13);
						this.labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.TabIndex = 33;
						this.labelUnfreezeGeneralUsingBlackMarketMinTopazesPrice.Text = "Минимальная цена камня на черном рынке";
						// 
						// nudUnfreezeGeneralMinFloor
						// 
						this.nudUnfreezeGeneralMinFloor.BackColor = System.Drawing.SystemColors.Window;
						this.nudUnfreezeGeneralMinFloor.Location = new System.Drawing.Point(44, 19);
						this.nudUnfreezeGeneralMinFloor.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
						this.nudUnfreezeGeneralMinFloor.Name = "nudUnfreezeGeneralMinFloor";
						this.nudUnfreezeGeneralMinFloor.Size = new System.Drawing.Size(45, 20);
						this.nudUnfreezeGeneralMinFloor.TabIndex = 30;
						this.nudUnfreezeGeneralMinFloor.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
						// 
						// nudUnfreezeGeneralMaxUnfreezePrice
						// 
						this.nudUnfreezeGeneralMaxUnfreezePrice.BackColor = System.Drawing.SystemColors.Window;
						this.nudUnfreezeGeneralMaxUnfreezePrice.Location = new System.Drawing.Point(255, 37);
						this.nudUnfreezeGeneralMaxUnfreezePrice.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
						this.nudUnfreezeGeneralMaxUnfreezePrice.Name = "nudUnfreezeGeneralMaxUnfreezePrice";
						this.nudUnfreezeGeneralMaxUnfreezePrice.Size = new System.Drawing.Size(82, 20);
						this.nudUnfreezeGeneralMaxUnfreezePrice.TabIndex = 31;
						this.nudUnfreezeGeneralMaxUnfreezePrice.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
						// 
						// labelUnfreezeGeneralMaxUnfreezePrice
						// 
						this.labelUnfreezeGeneralMaxUnfreezePrice.AutoSize = true;
						this.labelUnfreezeGeneralMaxUnfreezePrice.Location = new System.Drawing.Point(27, 39);
						this.labelUnfreezeGeneralMaxUnfreezePrice.Name = "labelUnfreezeGeneralMaxUnfreezePrice";
						this.labelUnfreezeGeneralMaxUnfreezePrice.Size = new System.Drawing.Size(192, 13);
						this.labelUnfreezeGeneralMaxUnfreezePrice.TabIndex = 33;
						this.labelUnfreezeGeneralMaxUnfreezePrice.Text = "Максимальная цена воскрешения";
						// 
						// checkUnfreezeGeneralByTopazes
						// 
						this.checkUnfreezeGeneralByTopazes.AutoSize = true;
						this.checkUnfreezeGeneralByTopazes.Location = new System.Drawing.Point(9, 37);
						this.checkUnfreezeGeneralByTopazes.Name = "checkUnfreezeGeneralByTopazes";
						this.checkUnfreezeGeneralByTopazes.Size = new System.Drawing.Size(208, 17);
						this.checkUnfreezeGeneralByTopazes.TabIndex = 32;
						this.checkUnfreezeGeneralByTopazes.Text = "Воскрешать генерала за {0} [По бонусу]";
						this.checkUnfreezeGeneralByTopazes.UseVisualStyleBackColor = true;
						this.checkUnfreezeGeneralByTopazes.CheckedChanged += new System.EventHandler(this.checkUnfreezeGeneralByTopazes_CheckedChanged);
						// 
						// checkUnfreezeGeneralByBlackMarket
						// 
						this.checkUnfreezeGeneralByBlackMarket.AutoSize = true;
						this.checkUnfreezeGeneralByBlackMarket.Location = new System.Drawing.Point(9, 58);
						this.checkUnfreezeGeneralByBlackMarket.Name = "checkUnfreezeGeneralByBlackMarket";
						this.checkUnfreezeGeneralByBlackMarket.Size = new System.Drawing.Size(205, 17);
						this.checkUnfreezeGeneralByBlackMarket.TabIndex = 32;
						this.checkUnfreezeGeneralByBlackMarket.Text = "Воскрешать генерала за {0} [Не Аккаунт]";
						this.checkUnfreezeGeneralByBlackMarket.UseVisualStyleBackColor = true;
						this.checkUnfreezeGeneralByBlackMarket.CheckedChanged += new System.EventHandler(this.checkUnfreezeGeneralByBlackMarket_CheckedChanged);
						// 
						// label3
						// 
						this.label3.AutoSize = true;
						this.label3.Location = new System.Drawing.Point(5, 21);
						this.label3.Name = "label3";
						this.label3.Size = new System.Drawing.Size(33, 13);
						this.label3.TabIndex = 33;
						this.label3.Text = "Раз за";
						// 
						// groupRarity
						// 
						this.groupRarity.Controls.Add(this.checkRarity5);
						this.groupRarity.Controls.Add(this.checkRarity4);
						this.groupRarity.Controls.Add(this.checkRarity3);
						this.groupRarity.Controls.Add(this.checkRarity2);
						this.groupRarity.Controls.Add(this.checkRarity1);
						this.groupRarity.Location = new System.Drawing.Point(3, 154);
						this.groupRarity.Name = "groupRarity";
						this.groupRarity.Size = new System.Drawing.Size(472, 84);
						this.groupRarity.TabIndex = 30;
						this.groupRarity.TabStop = false;
						this.groupRarity.Text = "Доступные раритетности {0}";
						// 
						// checkRarity5
						// 
						this.checkRarity5.AutoSize = true;
						this.checkRarity5.Checked = true;
						this.checkRarity5.CheckState = System.Windows.Forms.CheckState.Checked;
						this.checkRarity5.Location = new System.Drawing.Point(9, 56);
						this.checkRarity5.Name = "checkRarity5";
						this.checkRarity5.Size = new System.Drawing.Size(74, 17);
						this.checkRarity5.TabIndex = 2;
						this.checkRarity5.Tag = "0";
						this.checkRarity5.Text = "checkRarity5";
						this.checkRarity5.UseVisualStyleBackColor = true;
						this.checkRarity5.CheckedChanged += new System.EventHandler(this.checkRarity_CheckedChanged);
						// 
						// checkRarity4
						// 
						this.checkRarity4.AutoSize = true;
						this.checkRarity4.Location = new System.Drawing.Point(277, 35);
						this.checkRarity4.Name = "checkRarity4";
						this.checkRarity4.Size = new System.Drawing.Size(74, 17);
						this.checkRarity4.TabIndex = 2;
						this.checkRarity4.Tag = "0";
						this.checkRarity4.Text = "checkRarity4";
						this.checkRarity4.UseVisualStyleBackColor = true;
						this.checkRarity4.CheckedChanged += new System.EventHandler(this.checkRarity_CheckedChanged);
						// 
						// checkRarity3
						// 
						this.checkRarity3.AutoSize = true;
						this.checkRarity3.Location = new System.Drawing.Point(9, 35);
						this.checkRarity3.Name = "checkRarity3";
						this.checkRarity3.Size = new System.Drawing.Size(74, 17);
						this.checkRarity3.TabIndex = 1;
						this.checkRarity3.Tag = "0";
						this.checkRarity3.Text = "checkRarity3";
						this.checkRarity3.UseVisualStyleBackColor = true;
						this.checkRarity3.CheckedChanged += new System.EventHandler(this.checkRarity_CheckedChanged);
						// 
						// checkRarity2
						// 
						this.checkRarity2.AutoSize = true;
						this.checkRarity2.Location = new System.Drawing.Point(277, 15);
						this.checkRarity2.Name = "checkRarity2";
						this.checkRarity2.Size = new System.Drawing.Size(74, 17);
						this.checkRarity2.TabIndex = 0;
						this.checkRarity2.Tag = "0";
						this.checkRarity2.Text = "checkRarity2";
						this.checkRarity2.UseVisualStyleBackColor = true;
						this.checkRarity2.CheckedChanged += new System.EventHandler(this.checkRarity_CheckedChanged);
						// 
						// checkRarity1
						// 
						this.checkRarity1.AutoSize = true;
						this.checkRarity1.Checked = true;
						this.checkRarity1.CheckState = System.Windows.Forms.CheckState.Checked;
						this.checkRarity1.Location = new System.Drawing.Point(9, 15);
						this.checkRarity1.Name = "checkRarity1";
						this.checkRarity1.Size = new System.Drawing.Size(74, 17);
						this.checkRarity1.TabIndex = 0;
						this.checkRarity1.Tag = "0";
						this.checkRarity1.Text = "checkRarity1";
						this.checkRarity1.UseVisualStyleBackColor = true;
						this.checkRarity1.CheckedChanged += new System.EventHandler(this.checkRarity_CheckedChanged);
						// 
						// groupRestoreEnergy
						// 
						this.groupRestoreEnergy.Controls.Add(this.checkBoxRefillEnergy);
						this.groupRestoreEnergy.Controls.Add(this.checkBoxRestoreEnergy);
						this.groupRestoreEnergy.Location = new System.Drawing.Point(6, 309);
						this.groupRestoreEnergy.Name = "groupRestoreEnergy";
						this.groupRestoreEnergy.Size = new System.Drawing.Size(469, 46);
						this.groupRestoreEnergy.TabIndex = 30;
						this.groupRestoreEnergy.TabStop = false;
						this.groupRestoreEnergy.Text = " Восстановление подарков";
						// 
						// checkBoxRefillEnergy
						// 
						this.checkBoxRefillEnergy.AutoSize = true;
						this.checkBoxRefillEnergy.Enabled = false;
						this.checkBoxRefillEnergy.Location = new System.Drawing.Point(118, 20);
						this.checkBoxRefillEnergy.Name = "checkBoxRefillEnergy";
						this.checkBoxRefillEnergy.Size = new System.Drawing.Size(166, 17);
						this.checkBoxRefillEnergy.TabIndex = 1;
						this.checkBoxRefillEnergy.Text = "Разрешить восполнять за {0}";
						this.checkBoxRefillEnergy.UseVisualStyleBackColor = true;
						// 
						// checkBoxRestoreEnergy
						// 
						this.checkBoxRestoreEnergy.AutoSize = true;
						this.checkBoxRestoreEnergy.Location = new System.Drawing.Point(9, 19);
						this.checkBoxRestoreEnergy.Name = "checkBoxRestoreEnergy";
						this.checkBoxRestoreEnergy.Size = new System.Drawing.Size(87, 17);
						this.checkBoxRestoreEnergy.TabIndex = 1;
						this.checkBoxRestoreEnergy.Text = "Восстанавливать";
						this.checkBoxRestoreEnergy.UseVisualStyleBackColor = true;
						this.checkBoxRestoreEnergy.CheckedChanged += new System.EventHandler(this.checkBoxRestoreEnergy_CheckedChanged);
						// 
						// btnSave
						// 
						this.btnSave.Location = new System.Drawing.Point(12, 471);
						this.btnSave.Name = "btnSave";
						this.btnSave.Size = new System.Drawing.Size(157, 33);
						this.btnSave.TabIndex = 5;
						this.btnSave.Text = "Сохранить";
						this.btnSave.UseVisualStyleBackColor = true;
						this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
						// 
						// groupAutoImproveAllianceTower
						// 
						this.groupAutoImproveAllianceTower.Controls.Add(this.checkAutoGeneralTavernQuestEnable);
						this.groupAutoImproveAllianceTower.Controls.Add(this.checkUseGeneralDropScroll);
						this.groupAutoImproveAllianceTower.Controls.Add(this.checkAutoImproveAllianceTowerGetRewardEnable);
						this.groupAutoImproveAllianceTower.Controls.Add(this.checkAutoImproveAllianceTower);
						this.groupAutoImproveAllianceTower.Location = new System.Drawing.Point(3, 70);
						this.groupAutoImproveAllianceTower.Name = "groupAutoImproveAllianceTower";
						this.groupAutoImproveAllianceTower.Size = new System.Drawing.Size(472, 78);
						this.groupAutoImproveAllianceTower.TabIndex = 4;
						this.groupAutoImproveAllianceTower.TabStop = false;
						this.groupAutoImproveAllianceTower.Text = "Башня";
						// 
						// checkAutoGeneralTavernQuestEnable
						// 
						this.checkAutoGeneralTavernQuestEnable.AutoSize = true;
						this.checkAutoGeneralTavernQuestEnable.Location = new System.Drawing.Point(9, 39);
						this.checkAutoGeneralTavernQuestEnable.Name = "checkAutoGeneralTavernQuestEnable";
						this.checkAutoGeneralTavernQuestEnable.Size = new System.Drawing.Size(158, 17);
						this.checkAutoGeneralTavernQuestEnable.TabIndex = 1;
						this.checkAutoGeneralTavernQuestEnable.Text = "Выполнять квест в таверне";
						this.checkAutoGeneralTavernQuestEnable.UseVisualStyleBackColor = true;
						// 
						// checkUseGeneralDropScroll
						// 
						this.checkUseGeneralDropScroll.AutoSize = true;
						this.checkUseGeneralDropScroll.Location = new System.Drawing.Point(253, 19);
						this.checkUseGeneralDropScroll.Name = "checkUseGeneralDropScroll";
						this.checkUseGeneralDropScroll.Size = new System.Drawing.Size(115, 17);
						this.checkUseGeneralDropScroll.TabIndex = 0;
						this.checkUseGeneralDropScroll.Text = "Использовать {0}";
						this.checkUseGeneralDropScroll.UseVisualStyleBackColor = true;
						// 
						// checkAutoImproveAllianceTowerGetRewardEnable
						// 
						this.checkAutoImproveAllianceTowerGetRewardEnable.AutoSize = true;
						this.checkAutoImproveAllianceTowerGetRewardEnable.Location = new System.Drawing.Point(9, 57);
						this.checkAutoImproveAllianceTowerGetRewardEnable.Name = "checkAutoImproveAllianceTowerGetRewardEnable";
						this.checkAutoImproveAllianceTowerGetRewardEnable.Size = new System.Drawing.Size(118, 17);
						this.checkAutoImproveAllianceTowerGetRewardEnable.TabIndex = 0;
						this.checkAutoImproveAllianceTowerGetRewardEnable.Text = "Получать награды";
						this.checkAutoImproveAllianceTowerGetRewardEnable.UseVisualStyleBackColor = true;
						// 
						// checkAutoImproveAllianceTower
						// 
						this.checkAutoImproveAllianceTower.AutoSize = true;
						this.checkAutoImproveAllianceTower.Location = new System.Drawing.Point(11, 19);
						this.checkAutoImproveAllianceTower.Name = "checkAutoImproveAllianceTower";
						this.checkAutoImproveAllianceTower.Size = new System.Drawing.Size(185, 17);
						this.checkAutoImproveAllianceTower.TabIndex = 0;
						this.checkAutoImproveAllianceTower.Text = "Повышать талант в инженерной";
						this.checkAutoImproveAllianceTower.UseVisualStyleBackColor = true;
						// 
						// groupAutoRaiseGeneralInRank
						// 
						this.groupAutoRaiseGeneralInRank.Controls.Add(this.checkAutoAttackMostersUserActiveGenerals);
						this.groupAutoRaiseGeneralInRank.Controls.Add(this.checkAutoRaiseGeneralInRankEnabled);
						this.groupAutoRaiseGeneralInRank.Controls.Add(this.rbAutoRaiseGeneralFromMin);
						this.groupAutoRaiseGeneralInRank.Controls.Add(this.rbAutoRaiseGeneralFromMax);
						this.groupAutoRaiseGeneralInRank.Controls.Add(this.checkAutoRaiseGeneralInRankUseLocked);
						this.groupAutoRaiseGeneralInRank.Location = new System.Drawing.Point(3, 242);
						this.groupAutoRaiseGeneralInRank.Name = "groupAutoRaiseGeneralInRank";
						this.groupAutoRaiseGeneralInRank.Size = new System.Drawing.Size(472, 61);
						this.groupAutoRaiseGeneralInRank.TabIndex = 3;
						this.groupAutoRaiseGeneralInRank.TabStop = false;
						this.groupAutoRaiseGeneralInRank.Text = "Авто повышение звания генерала";
						// 
						// checkAutoAttackMostersUserActiveGenerals
						// 
						this.checkAutoAttackMostersUserActiveGenerals.AutoSize = true;
						this.checkAutoAttackMostersUserActiveGenerals.Checked = true;
						this.checkAutoAttackMostersUserActiveGenerals.CheckState = System.Windows.Forms.CheckState.Checked;
						this.checkAutoAttackMostersUserActiveGenerals.Location = new System.Drawing.Point(6, 36);
						this.checkAutoAttackMostersUserActiveGenerals.Name = "checkAutoAttackMostersUserActiveGenerals";
						this.checkAutoAttackMostersUserActiveGenerals.Size = new System.Drawing.Size(219, 17);
						this.checkAutoAttackMostersUserActiveGenerals.TabIndex = 6;
						this.checkAutoAttackMostersUserActiveGenerals.Text = "Только генералы из активного состава";
						this.checkAutoAttackMostersUserActiveGenerals.UseVisualStyleBackColor = true;
						// 
						// checkAutoRaiseGeneralInRankEnabled
						// 
						this.checkAutoRaiseGeneralInRankEnabled.AutoSize = true;
						this.checkAutoRaiseGeneralInRankEnabled.Location = new System.Drawing.Point(6, 16);
						this.checkAutoRaiseGeneralInRankEnabled.Name = "checkAutoRaiseGeneralInRankEnabled";
						this.checkAutoRaiseGeneralInRankEnabled.Size = new System.Drawing.Size(117, 17);
						this.checkAutoRaiseGeneralInRankEnabled.TabIndex = 1;
						this.checkAutoRaiseGeneralInRankEnabled.Text = "Авто - улучшение";
						this.checkAutoRaiseGeneralInRankEnabled.UseVisualStyleBackColor = true;
						// 
						// rbAutoRaiseGeneralFromMin
						// 
						this.rbAutoRaiseGeneralFromMin.AutoSize = true;
						this.rbAutoRaiseGeneralFromMin.Checked = true;
						this.rbAutoRaiseGeneralFromMin.Location = new System.Drawing.Point(359, 15);
						this.rbAutoRaiseGeneralFromMin.Name = "rbAutoRaiseGeneralFromMin";
						this.rbAutoRaiseGeneralFromMin.Size = new System.Drawing.Size(101, 17);
						this.rbAutoRaiseGeneralFromMin.TabIndex = 0;
						this.rbAutoRaiseGeneralFromMin.TabStop = true;
						this.rbAutoRaiseGeneralFromMin.Text = "Снизу до верху";
						this.rbAutoRaiseGeneralFromMin.UseVisualStyleBackColor = true;
						// 
						// rbAutoRaiseGeneralFromMax
						// 
						this.rbAutoRaiseGeneralFromMax.AutoSize = true;
						this.rbAutoRaiseGeneralFromMax.Location = new System.Drawing.Point(359, 38);
						this.rbAutoRaiseGeneralFromMax.Name = "rbAutoRaiseGeneralFromMax";
						this.rbAutoRaiseGeneralFromMax.Size = new System.Drawing.Size(102, 17);
						this.rbAutoRaiseGeneralFromMax.TabIndex = 0;
						this.rbAutoRaiseGeneralFromMax.TabStop = true;
						this.rbAutoRaiseGeneralFromMax.Text = "Сверху до низу";
						this.rbAutoRaiseGeneralFromMax.UseVisualStyleBackColor = true;
						// 
						// checkAutoRaiseGeneralInRankUseLocked
						// 
						this.checkAutoRaiseGeneralInRankUseLocked.AutoSize = true;
						this.checkAutoRaiseGeneralInRankUseLocked.Location = new System.Drawing.Point(253, 16);
						this.checkAutoRaiseGeneralInRankUseLocked.Name = "checkAutoRaiseGeneralInRankUseLocked";
						this.checkAutoRaiseGeneralInRankUseLocked.Size = new System.Drawing.Size(126, 17);
						this.checkAutoRaiseGeneralInRankUseLocked.TabIndex = 0;
						this.checkAutoRaiseGeneralInRankUseLocked.Text = "Заблокированных";
						this.checkAutoRaiseGeneralInRankUseLocked.UseVisualStyleBackColor = true;
						// 
						// groupAutoAttackMonsters
						// 
						this.groupAutoAttackMonsters.Controls.Add(this.label1);
						this.groupAutoAttackMonsters.Controls.Add(this.nudAutoAttackMonstersPeriodSeconds);
						this.groupAutoAttackMonsters.Controls.Add(this.checkAutoAttackMostersLockedGeneralEnable);
						this.groupAutoAttackMonsters.Controls.Add(this.checkAutoAttackMostersEnable);
						this.groupAutoAttackMonsters.Location = new System.Drawing.Point(3, 2);
						this.groupAutoAttackMonsters.Name = "groupAutoAttackMonsters";
						this.groupAutoAttackMonsters.Size = new System.Drawing.Size(472, 64);
						this.groupAutoAttackMonsters.TabIndex = 1;
						this.groupAutoAttackMonsters.TabStop = false;
						this.groupAutoAttackMonsters.Text = "Монстры";
						// 
						// label1
						// 
						this.label1.AutoSize = true;
						this.label1.Location = new System.Drawing.Point(131, 19);
						this.label1.Name = "label1";
						this.label1.Size = new System.Drawing.Size(88, 13);
						this.label1.TabIndex = 3;
						this.label1.Text = "секунд период. ";
						// 
						// nudAutoAttackMonstersPeriodSeconds
						// 
						this.nudAutoAttackMonstersPeriodSeconds.BackColor = System.Drawing.SystemColors.Window;
						this.nudAutoAttackMonstersPeriodSeconds.Location = new System.Drawing.Point(86, 17);
						this.nudAutoAttackMonstersPeriodSeconds.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
						this.nudAutoAttackMonstersPeriodSeconds.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
						this.nudAutoAttackMonstersPeriodSeconds.Name = "nudAutoAttackMonstersPeriodSeconds";
						this.nudAutoAttackMonstersPeriodSeconds.Size = new System.Drawing.Size(45, 20);
						this.nudAutoAttackMonstersPeriodSeconds.TabIndex = 2;
						this.nudAutoAttackMonstersPeriodSeconds.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
						// 
						// checkAutoAttackMostersLockedGeneralEnable
						// 
						this.checkAutoAttackMostersLockedGeneralEnable.AutoSize = true;
						this.checkAutoAttackMostersLockedGeneralEnable.Location = new System.Drawing.Point(9, 35);
						this.checkAutoAttackMostersLockedGeneralEnable.Name = "checkAutoAttackMostersLockedGeneralEnable";
						this.checkAutoAttackMostersLockedGeneralEnable.Size = new System.Drawing.Size(272, 17);
						this.checkAutoAttackMostersLockedGeneralEnable.TabIndex = 1;
						this.checkAutoAttackMostersLockedGeneralEnable.Text = "Использовать заблокированных генералов?";
						this.checkAutoAttackMostersLockedGeneralEnable.UseVisualStyleBackColor = true;
						// 
						// checkAutoAttackMostersEnable
						// 
						this.checkAutoAttackMostersEnable.AutoSize = true;
						this.checkAutoAttackMostersEnable.Location = new System.Drawing.Point(9, 17);
						this.checkAutoAttackMostersEnable.Name = "checkAutoAttackMostersEnable";
						this.checkAutoAttackMostersEnable.Size = new System.Drawing.Size(72, 17);
						this.checkAutoAttackMostersEnable.TabIndex = 0;
						this.checkAutoAttackMostersEnable.Text = "Атаковать";
						this.checkAutoAttackMostersEnable.UseVisualStyleBackColor = true;
						// 
						// accountsChooser
						// 
						this.accountsChooser.AccountsCheckBoxes = false;
						this.accountsChooser.AccountsMultiSelection = false;
						this.accountsChooser.Dock = System.Windows.Forms.DockStyle.Fill;
						this.accountsChooser.Location = new System.Drawing.Point(0, 0);
						this.accountsChooser.Name = "accountsChooser";
						this.accountsChooser.SelectedAccounts = ((System.Collections.Generic.List<Manager.Model.Entity.AccountItem>)(resources.GetObject("accountsChooser.SelectedAccounts")));
						this.accountsChooser.Size = new System.Drawing.Size(201, 297);
						this.accountsChooser.TabIndex = 0;
						// 
						// AutoAttackMonstersSettingsForm
						// 
						this.ClientSize = new System.Drawing.Size(690, 299);
						this.Controls.Add(this.splitContainer1);
						this.Name = "AutoAttackMonstersSettingsForm";
						this.splitContainer1.Panel1.ResumeLayout(false);
						this.splitContainer1.Panel2.ResumeLayout(false);
						((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
						this.splitContainer1.ResumeLayout(false);
						this.groupUnfreeze.ResumeLayout(false);
						this.groupUnfreeze.PerformLayout();
						((System.ComponentModel.ISupportInitialize)(this.nudUnfreezeGeneralUsingBlackMarketMinTopazesPrice)).EndInit();
						((System.ComponentModel.ISupportInitialize)(this.nudUnfreezeGeneralMinFloor)).EndInit();
						((System.ComponentModel.ISupportInitialize)(this.nudUnfreezeGeneralMaxUnfreezePrice)).EndInit();
						this.groupRarity.ResumeLayout(false);
						this.groupRarity.PerformLayout();
						this.groupRestoreEnergy.ResumeLayout(false);
						this.groupRestoreEnergy.PerformLayout();
						this.groupAutoImproveAllianceTower.ResumeLayout(false);
						this.groupAutoImproveAllianceTower.PerformLayout();
						this.groupAutoRaiseGeneralInRank.ResumeLayout(false);
						this.groupAutoRaiseGeneralInRank.PerformLayout();
						this.groupAutoAttackMonsters.ResumeLayout(false);
						this.groupAutoAttackMonsters.PerformLayout();
						((System.ComponentModel.ISupportInitialize)(this.nudAutoAttackMonstersPeriodSeconds)).EndInit();
						this.ResumeLayout(false);

        }

        /// <summary>
        /// Routes the interface's size and position members to the Form's own properties.
        /// </summary>
        int IBaseComponent.Width { get => Width; set => Width = value; }
        int IBaseComponent.Height { get => Height; set => Height = value; }
        int IBaseComponent.Left { get => Left; set => Left = value; }
        int IBaseComponent.Top { get => Top; set => Top = value; }

        /// <summary>
        /// Form.Activate brings the window to the front and gives it focus; interface callers reach
        /// it without needing a Form reference.
        /// </summary>
        void IBaseComponent.Activate()
        {
            Activate();
        }

        void IBaseComponent.Show()
        {
            // Form.Show displays the window modelessly and returns at once, without waiting for
            // the window to close.
            Show();
        }

        /// <summary>
        /// Subscribing through the interface attaches the handler directly to the Form event, so
        /// removal needs the same delegate instance.
        /// </summary>
        event EventHandler IBaseComponent.Load
        {
            add { Load += value; }
            // As with any C# event, removing a handler that was never added does nothing.
            remove { Load -= value; }
        }

        /// <summary>
        /// Form.Shown fires only the first time the window is displayed, after Load, so handlers
        /// attached here run once per form instance.
        /// </summary>
        event EventHandler IBaseComponent.Shown
        {
            add { Shown += value; }
            remove { Shown -= value; }
        }

        event FormClosingEventHandler IBaseComponent.FormClosing
        {
            // FormClosing handlers can set Cancel on the event args to keep the window open.
            add { FormClosing += value; }
            remove { FormClosing -= value; }
        }
    }
}
