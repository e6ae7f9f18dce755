/*
 * Windows Forms dialog where the user picks an order type, a target through the coordinate
 * chooser, unit counts in an attack panel and a defence panel, and optionally a general, then
 * raises events for its listeners. Callers use the TroopsType* methods to enable and pre-check the
 * order radios that fit the chosen target. Each radio handler then enables the matching select and
 * clear links. _refreshTroops fills both panels with one reusable unit control per unit id, and
 * the GetResult* methods read the chosen counts back into Troops objects. Bulk edits set
 * disableTroopsCountChanged, so the speed label and TroopsCountChanged are updated once, and send
 * validation runs before SendClick is raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Manager.Entity.Users;
using Manager.Entity.Users.Raids;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.Model.Helpers.Enums;
using Manager.Model.Simulator;
using Manager.Model.Users;
using Manager.View.Core;
using Manager.View.Mediators.Attacks;
using Manager.View.Users;
using Manager.Entity;

namespace Manager.View.Attacks
{
    /// <summary>
    /// Implements ISendTroopsForm on a BaseComponent. The explicit IBaseComponent members at the
    /// end forward size, position, activation and lifecycle events to the underlying Form.
    /// </summary>
    public class SendTroopsForm : BaseComponent, ISendTroopsForm
    {
        #region private variables

        /// <summary>
        /// Per-control action handed to TroopsCountClear and TroopsCountMaximum. Each link handler
        /// supplies a lambda that sets Value on every unit control of a panel or on a filtered
        /// subset of them.
        /// </summary>
        private delegate void ActionDelegate(CustomControls.TroopsUnitControl control);

        /// <summary>
        /// While true, control_ValueChanged returns at once, so bulk updates do not raise
        /// TroopsCountChanged once per control. The clear and maximum helpers reset it and then
        /// raise a single change themselves; _refreshTroops resets it without raising one.
        /// </summary>
        private bool disableTroopsCountChanged;
        /// <summary>
        /// When true, coordinateChooser_BaseNoteChanged stops forwarding the chooser's change to
        /// BaseNoteChanged.
        /// </summary>
        private bool disableBaseNoteChanged;

        /// <summary>
        /// Unit controls cached under the panel name plus "_" plus the unit id, for example
        /// "panelAttack_" followed by the id. The same unit therefore gets separate controls in the
        /// attack and defence panels, and repeated refreshes reuse them instead of adding new ones.
        /// </summary>
        private Dictionary<string, CustomControls.TroopsUnitControl> controlTroopsHash ;
        /// <summary>
        /// Account passed to the second-captcha check in btSimulator_Click.
        /// </summary>
        private AccountItem selectedAccount = null;

        private System.ComponentModel.IContainer components;
        private GroupBox groupType;
        private RadioButton rbIntelligance;
        private RadioButton rbReinforcement;
        private RadioButton rbOccupation;
        private RadioButton rbRobbery;
        private Button btSend;
        private Button btCancel;
        private FlowLayoutPanel panelAttack;
        private FlowLayoutPanel panelDef;
        private Label label1;
        private Label label3;
        private LinkLabel btAttackSelectAll;
        private LinkLabel btAttackClear;
        private LinkLabel btDefClear;
        private LinkLabel btDefSelectAll;
        private LinkLabel btSelectAll;
        private RadioButton rbReturn;
        private CheckBox cbSendCaravan;
        private Label label7;
        private CheckBox cbSendFast;
        private Label label6;
        private Label txtResourcesMaximum;
        private CustomControls.ChooseCoordinate coordinateChooser;
        private Label labelAttackResult;
        private Label txtAttackResult;
        private Label txtSpeed;
        private Label label4;
        /// <summary>
        /// Its Tick handler recomputes the travel-time label; the same handler is also called
        /// directly after refreshes and after count changes.
        /// </summary>
        private Timer timerRefreshSpeed;
        private Button btSimulator;
        private Label labelRobberyCounter;
        private Label txtRobberyCounter;
        private LinkLabel btAttackSelectAllInSector;
        private LinkLabel btAttackSelectAllInBunker;
        private LinkLabel btDefSelectAllInSector;
        private LinkLabel btDefSelectAllInBunker;
        private LinkLabel btAttackClearAllInSector;
        private LinkLabel btAttackClearAllInBunker;
        private LinkLabel btDefClearAllInBunker;
        private LinkLabel btDefClearAllInSector;
        private LinkLabel btClearAll;
        private RadioButton rbAttack;
        private CheckBox checkReturnOccupationAfterAttack;
        private GroupBox groupGeneral;
        private ComboBox cbSelectGeneral;
        private CheckBox checkUseGeneral;
        #endregion

        #region events
        /// <summary>
        /// Forwarded from the coordinate chooser unless disableBaseNoteChanged is set; the sender
        /// is always the form.
        /// </summary>
        public event EventHandler BaseNoteChanged;
        /// <summary>
        /// Raised only after every check in btSend_Click has passed or been confirmed.
        /// </summary>
        public event System.EventHandler SendClick;
        /// <summary>
        /// Raised by every order-radio handler on each CheckedChanged. Switching from one order to
        /// another therefore usually raises it twice: once for the button being cleared and once
        /// for the one being set.
        /// </summary>
        public event System.EventHandler TroopsTypeChanged;
        /// <summary>
        /// Raised after a unit count changes, except while disableTroopsCountChanged is true. The
        /// sender is the unit control, or the form after a bulk clear or maximum.
        /// </summary>
        public event System.EventHandler TroopsCountChanged;
        /// <summary>
        /// Raised by the simulator button unless the second-captcha helper stops the click.
        /// </summary>
        public event System.EventHandler SimulatorClick;
        #endregion

        #region constructors
        /// <summary>
        /// The dictionary is created before InitializeComponent, and the chooser subscription
        /// follows it, because coordinateChooser only exists once the designer code has run.
        /// </summary>
        public SendTroopsForm()
        {
            this.controlTroopsHash = new Dictionary<string, CustomControls.TroopsUnitControl>();

            this.InitializeComponent();

            this.coordinateChooser.BaseNoteChanged += this.coordinateChooser_BaseNoteChanged;
            // The sector and bunker select links in both panels get localized captions; the clear
            // links keep their designer text.
            this.btAttackSelectAllInSector.Text =
			    Game.Instance.GetName(Game.Names.COMPONENT_SENDTROOPS_NAME_SECTOR);
            this.btDefSelectAllInSector.Text =
                Game.Instance.GetName(Game.Names.COMPONENT_SENDTROOPS_NAME_SECTOR);
            this.btAttackSelectAllInBunker.Text =
                Game.Instance.GetName(Game.Names.COMPONENT_SENDTROOPS_NAME_BUNKER);
            this.btDefSelectAllInBunker.Text =
                Game.Instance.GetName(Game.Names.COMPONENT_SENDTROOPS_NAME_BUNKER);
				
			// The general group caption is localized only when general type data is loaded. The
			// null-conditional chain yields null instead of throwing when any part is missing, and
			// the caption then stays empty.
			if(Entity.StaticDataManager.Data?.GeneralsData?.GeneralTypeInfos != null)
			{
				groupGeneral.Text	= Entity.StaticDataManager.Data.LocaleUtil.common_achievementKind10;
			}
        }
        #endregion

        #region properties
        /// <summary>
        /// Reports SendTroopsFormMediator as the single mediator type; a new array is built on
        /// every read.
        /// </summary>
        public override System.Collections.Generic.IList<System.Type> Mediators
        {
            get { return new[] { typeof(SendTroopsFormMediator) }; }
        }

        public Manager.Model.Entity.AccountItem SelectedAccount
        {
            get { return this.selectedAccount; }
            set { this.selectedAccount = value; }
        }

        /// <summary>
        /// Read and written through coordinateChooser, so the form keeps no copy of its own.
        /// </summary>
        public BaseNote BaseNote
        {
            get { return this.coordinateChooser.BaseNote; }
            set { this.coordinateChooser.BaseNote = value; }
        }

        public RaidLocation RaidLocation
        {
            get { return this.coordinateChooser.RaidLocation; }
            set { this.coordinateChooser.RaidLocation = value; }
        }

        /// <summary>
        /// Used when only a return order fits. Return is enabled and checked first, then the other
        /// five orders are unchecked and disabled, so a radio stays selected throughout.
        /// </summary>
        public void TroopsTypeReturn()
        {
            this.rbReturn.Enabled = true;
            this.rbReturn.Checked = true;

            this.rbAttack.Checked = false;
            this.rbAttack.Enabled = false;
            this.rbOccupation.Checked = false;
            this.rbOccupation.Enabled = false;
            this.rbRobbery.Checked = false;
            this.rbRobbery.Enabled = false;
            this.rbReinforcement.Checked = false;
            this.rbReinforcement.Enabled = false;
            this.rbIntelligance.Checked = false;
            this.rbIntelligance.Enabled = false;
        }

        /// <summary>
        /// Sector target: Occupation, Reinforcement and Intelligence are enabled, while Attack and
        /// Robbery are disabled. A checked Return becomes Occupation, Return's Enabled state is
        /// left as it was, and the after-attack option is cleared.
        /// </summary>
        public void TroopsTypeSector()
        {
            this.rbAttack.Checked = false;

            if (rbReturn.Checked) 
            {
                this.rbReturn.Checked = false;
                this.rbOccupation.Checked = true;
            }

            this.rbAttack.Enabled = false;
            this.rbOccupation.Enabled = true;
            this.rbRobbery.Enabled = false;
            this.rbReinforcement.Enabled = true;
            this.rbIntelligance.Enabled = true;
            this.checkReturnOccupationAfterAttack.Enabled = false;
            this.checkReturnOccupationAfterAttack.Checked = false;
        }

        /// <summary>
        /// Location target. For the user's own location, Occupation becomes Return and any other
        /// choice becomes Reinforcement; Return, Reinforcement and Intelligence stay enabled. For a
        /// foreign location, Return becomes Occupation; Occupation and Intelligence stay enabled.
        /// Example: isMyLocation true with Robbery checked leaves Reinforcement checked.
        /// </summary>
        public void TroopsTypeLocation(bool isMyLocation)
        {
            this.rbAttack.Checked = false;
            if (isMyLocation)
            {
                if(rbOccupation.Checked)
                    this.rbReturn.Checked = true;
                else
                    this.rbReinforcement.Checked = true;
            }
            else
            {
                if (rbReturn.Checked)
                    this.rbOccupation.Checked = true;
            }

            this.rbAttack.Enabled = false;
            this.rbReturn.Enabled = isMyLocation;
            this.rbOccupation.Enabled = !isMyLocation;
            this.rbReinforcement.Enabled = isMyLocation;
            this.rbRobbery.Enabled = false;

            this.rbIntelligance.Enabled = true;
            this.checkReturnOccupationAfterAttack.Enabled = false;
            this.checkReturnOccupationAfterAttack.Checked = false;
        }

        /// <summary>
        /// Storage target, split on emptiness first. Empty: Return becomes Occupation, and any
        /// other choice except Occupation becomes Intelligence. Non-empty and own: Intelligence or
        /// Robbery become Return. Non-empty and foreign: Return becomes Robbery. Occupation and
        /// Reinforcement are enabled only when empty, Robbery only when not empty, Return only for
        /// own storage, and Intelligence in every case.
        /// </summary>
        public void TroopsTypeStorage(bool isEmpty, bool isMyStorage)
        {
            this.rbAttack.Checked = false;
            if (isEmpty)
            {
                if (!rbOccupation.Checked)
                {
                    if (rbReturn.Checked)
                        this.rbOccupation.Checked = true;
                    else
                        this.rbIntelligance.Checked = true;
                }
            }
            else
            {
                if (isMyStorage)
                {
                    if ((rbIntelligance.Checked) || (rbRobbery.Checked))
                        this.rbReturn.Checked = true;
                    if (rbReturn.Checked)
                        this.rbRobbery.Checked = false;
                }
                else
                {
                    if(rbReturn.Checked)
                        this.rbRobbery.Checked = true;
                }
            }

            this.rbAttack.Enabled = false;
            this.rbOccupation.Enabled = isEmpty;
            this.rbReturn.Enabled = isMyStorage;
            this.rbRobbery.Enabled = !isEmpty;
            this.rbReinforcement.Enabled = isEmpty;
            this.rbIntelligance.Enabled = true;
            this.checkReturnOccupationAfterAttack.Enabled = false;
            this.checkReturnOccupationAfterAttack.Checked = false;
        }

        /// <summary>
        /// Tower target. Own tower: Intelligence, Robbery or Return become Reinforcement, and
        /// Return, Reinforcement and Intelligence are enabled. Foreign tower: Return becomes
        /// Robbery, and Robbery and Intelligence are enabled. Occupation and Attack are disabled in
        /// both cases.
        /// </summary>
        public void TroopsTypeTower(bool isMyTower)
        {
            this.rbAttack.Checked = false;
            if (isMyTower)
            {
                if ((rbIntelligance.Checked) || (rbRobbery.Checked) || (rbReturn.Checked))
                    this.rbReinforcement.Checked = true;
            }
            else
            {
                if (rbReturn.Checked)
                    this.rbRobbery.Checked = true;
            }

            this.rbAttack.Enabled = false;
            this.rbReturn.Enabled = isMyTower;
            this.rbReinforcement.Enabled = isMyTower;
            this.rbRobbery.Enabled = !isMyTower;
            this.rbIntelligance.Enabled = true;
            this.rbOccupation.Enabled = false;
            this.checkReturnOccupationAfterAttack.Enabled = false;
            this.checkReturnOccupationAfterAttack.Checked = false;
        }

        /// <summary>
        /// Same rules as TroopsTypeTower, keyed on whether the alliance city is the user's own.
        /// </summary>
        public void TroopsTypeAllianceCity(bool isOwnAllianceCity)
        {
            this.rbAttack.Checked = false;
            if (isOwnAllianceCity)
            {
                if ((rbIntelligance.Checked) || (rbRobbery.Checked) || (rbReturn.Checked))
                    this.rbReinforcement.Checked = true;
            }
            else
            {
                if (rbReturn.Checked)
                    this.rbRobbery.Checked = true;
            }

            this.rbAttack.Enabled = false;
            this.rbReturn.Enabled = isOwnAllianceCity;
            this.rbReinforcement.Enabled = isOwnAllianceCity;
            this.rbRobbery.Enabled = !isOwnAllianceCity;
            this.rbIntelligance.Enabled = true;
            this.rbOccupation.Enabled = false;
            this.checkReturnOccupationAfterAttack.Enabled = false;
            this.checkReturnOccupationAfterAttack.Checked = false;
        }

        /// <summary>
        /// Raid location. With isAttack, only Attack is enabled and checked, and every other order
        /// and the after-attack option are cleared. Otherwise Attack is removed, and all the other
        /// orders and the after-attack checkbox become available again.
        /// </summary>
        public void TroopsTypeRaidLocation(bool isAttack)
        {
            if (isAttack)
            {
                this.rbAttack.Enabled = true;
                this.rbAttack.Checked = true;

                this.rbOccupation.Checked = false;
                this.rbOccupation.Enabled = false;
                this.rbRobbery.Checked = false;
                this.rbRobbery.Enabled = false;
                this.rbReturn.Checked = false;
                this.rbReturn.Enabled = false;

                this.rbReinforcement.Checked = false;
                this.rbReinforcement.Enabled = false;
                this.rbIntelligance.Checked = false;
                this.rbIntelligance.Enabled = false;
                this.checkReturnOccupationAfterAttack.Enabled = false;
                this.checkReturnOccupationAfterAttack.Checked = false;
            }
            else
            {
                this.rbAttack.Checked = false;
                this.rbAttack.Enabled = false;

                // Needed after the attack branch has unchecked everything. Without it no radio
                // would show as selected while the TroopsType getter still reported Occupation.
                if(!(rbReinforcement.Checked || rbRobbery.Checked || rbIntelligance.Checked || rbOccupation.Checked || rbReturn.Checked))
                    this.rbOccupation.Checked = true;
                this.rbOccupation.Enabled = true;
                this.rbRobbery.Enabled = true;
                this.rbReinforcement.Enabled = true;
                this.rbIntelligance.Enabled = true;
                this.rbReturn.Enabled = true;
                this.checkReturnOccupationAfterAttack.Enabled = true;
            }
        }

        /// <summary>
        /// The getter tests Occupation, Robbery, Intelligence, Reinforcement, Return and Attack in
        /// that order, and returns Occupation when none is checked. The setter checks the matching
        /// radio, which clears the others in the same group box; any other enum value leaves the
        /// selection unchanged.
        /// </summary>
        public TroopsOrderId TroopsType
        {
            get 
            {
              if (rbOccupation.Checked)
                  return TroopsOrderId.Occupation;
              if (rbRobbery.Checked)
                  return TroopsOrderId.Robbery;
              if (rbIntelligance.Checked)
                  return TroopsOrderId.Intelligence;
              if (rbReinforcement.Checked)
                  return TroopsOrderId.Reinforcement;
              if (rbReturn.Checked)
                  return TroopsOrderId.Return;
              if (rbAttack.Checked)
                  return TroopsOrderId.Attack;

              return TroopsOrderId.Occupation;
            }
            set 
            {
                switch (value) {
                    case TroopsOrderId.Occupation:
                        rbOccupation.Checked = true;
                        break;
                    case TroopsOrderId.Robbery:
                        rbRobbery.Checked = true;
                        break;
                    case TroopsOrderId.Intelligence:
                        rbIntelligance.Checked = true;
                        break;
                    case TroopsOrderId.Reinforcement:
                        rbReinforcement.Checked = true;
                        break;
                    case TroopsOrderId.Return:
                        rbReturn.Checked = true;
                        break;
                    case TroopsOrderId.Attack:
                        rbAttack.Checked = true;
                        break;
                }
            }
        }

        public bool SendCaravansBeforeAttack
        {
            set { this.cbSendCaravan.Checked = value; }
            get { return this.cbSendCaravan.Checked; }
        }

        public bool SendFast
        {
            get { return this.cbSendFast.Checked; }
        }

        /// <summary>
        /// Write-only; shows the counter as plain text.
        /// </summary>
        public int RobberyCounter
        {
            set { this.txtRobberyCounter.Text = value.ToString(); }
        }

        public bool ReturnOccupationAfterAttack
        {
            get { return this.checkReturnOccupationAfterAttack.Checked; }
        }
        #endregion

        #region methods

        /// <summary>
        /// Toggles the chooser, the order group, both panels, the two send options and the three
        /// buttons together. The select and clear links and the general controls keep their own
        /// state.
        /// </summary>
        public void EnableControls(bool value)
        {
            this.coordinateChooser.Enabled = value;
            this.groupType.Enabled = value;
            this.panelAttack.Enabled = value;
            this.panelDef.Enabled = value;
            this.cbSendCaravan.Enabled = value;
            this.cbSendFast.Enabled = value;
            this.btSend.Enabled = value;
            this.btCancel.Enabled = value;
            this.btSimulator.Enabled = value;
        }

        /// <summary>
        /// TroopsTypeChanged is raised for both the unchecking and the checking call. Link states
        /// change only when Attack becomes checked: the attack-panel links are enabled and the
        /// defence-panel links disabled.
        /// </summary>
        private void rbAttack_CheckedChanged(object sender, EventArgs e)
        {
            TroopsTypeChanged?.Invoke(sender, e);

            if (!this.rbAttack.Checked) return;

            this.btDefClear.Enabled = false;
            this.btDefSelectAll.Enabled = false;
            this.btDefClearAllInBunker.Enabled = false;
            this.btDefClearAllInSector.Enabled = false;
            this.btDefSelectAllInBunker.Enabled = false;
            this.btDefSelectAllInSector.Enabled = false;

            this.btAttackClear.Enabled = true;
            this.btAttackSelectAll.Enabled = true;
            this.btClearAll.Enabled = true;
            this.btSelectAll.Enabled = true;
            this.btAttackClearAllInBunker.Enabled = true;
            this.btAttackClearAllInSector.Enabled = true;
            this.btAttackSelectAllInBunker.Enabled = true;
            this.btAttackSelectAllInSector.Enabled = true;
        }

        /// <summary>
        /// Occupation works on the defence panel, so its links are enabled and the attack links
        /// disabled.
        /// </summary>
        private void rbOccupation_CheckedChanged(object sender, EventArgs e)
        {
            TroopsTypeChanged?.Invoke(sender, e);

            if (!this.rbOccupation.Checked) return;

            this.btAttackClear.Enabled = false;
            this.btAttackSelectAll.Enabled = false;
            this.btAttackClearAllInBunker.Enabled = false;
            this.btAttackClearAllInSector.Enabled = false;
            this.btAttackSelectAllInBunker.Enabled = false;
            this.btAttackSelectAllInSector.Enabled = false;

            this.btDefClear.Enabled = true;
            this.btDefSelectAll.Enabled = true;
            this.btClearAll.Enabled = true;
            this.btSelectAll.Enabled = true;
            this.btDefClearAllInBunker.Enabled = true;
            this.btDefClearAllInSector.Enabled = true;
            this.btDefSelectAllInBunker.Enabled = true;
            this.btDefSelectAllInSector.Enabled = true;
         }

        /// <summary>
        /// Same link layout as Occupation.
        /// </summary>
        private void rbReinforcement_CheckedChanged(object sender, EventArgs e)
        {
            TroopsTypeChanged?.Invoke(sender, e);

            if (!this.rbReinforcement.Checked) return;

            this.btAttackClear.Enabled = false;
            this.btAttackSelectAll.Enabled = false;
            this.btAttackClearAllInBunker.Enabled = false;
            this.btAttackClearAllInSector.Enabled = false;
            this.btAttackSelectAllInBunker.Enabled = false;
            this.btAttackSelectAllInSector.Enabled = false;

            this.btDefClear.Enabled = true;
            this.btDefSelectAll.Enabled = true;
            this.btClearAll.Enabled = true;
            this.btSelectAll.Enabled = true;
            this.btDefClearAllInBunker.Enabled = true;
            this.btDefClearAllInSector.Enabled = true;
            this.btDefSelectAllInBunker.Enabled = true;
            this.btDefSelectAllInSector.Enabled = true;
         }

        /// <summary>
        /// InitializeComponent also wires rbRobbery's CheckedChanged here, which is why the sender
        /// is tested rather than rbIntelligance. Both orders use the attack-panel links.
        /// </summary>
        private void rbIntelligance_CheckedChanged(object sender, EventArgs e)
        {
            TroopsTypeChanged?.Invoke(sender, e);

            if (!((RadioButton)sender).Checked) return;

            this.btDefClear.Enabled = false;
            this.btDefSelectAll.Enabled = false;
            this.btDefClearAllInBunker.Enabled = false;
            this.btDefClearAllInSector.Enabled = false;
            this.btDefSelectAllInBunker.Enabled = false;
            this.btDefSelectAllInSector.Enabled = false;

            this.btAttackClear.Enabled = true;
            this.btAttackSelectAll.Enabled = true;
            this.btClearAll.Enabled = true;
            this.btSelectAll.Enabled = true;
            this.btAttackClearAllInBunker.Enabled = true;
            this.btAttackClearAllInSector.Enabled = true;
            this.btAttackSelectAllInBunker.Enabled = true;
            this.btAttackSelectAllInSector.Enabled = true;
        }

        /// <summary>
        /// Fills the attack panel. RefreshTroopsDeff runs the same routine on the defence panel.
        /// </summary>
        public void RefreshTroopsAttack(Troops troopsSector, Troops troopsBunker, Troops selectedTroops)
        {
            _refreshTroops(this.panelAttack, troopsSector, troopsBunker, selectedTroops);
        }

        public void RefreshTroopsDeff(Troops troopsSector, Troops troopsBunker, Troops selectedTroops)
        {
            _refreshTroops(this.panelDef, troopsSector, troopsBunker, selectedTroops);
        }

        /// <summary>
        /// For every unit of the resolved game type, finds or creates the panel's control and sets
        /// its maximum count, wounded maximum, previous selection, attribute values, research-level
        /// bonuses and tooltip. Control events are suppressed for the whole loop.
        /// </summary>
        private void _refreshTroops(FlowLayoutPanel panel, Troops troopsSector, Troops troopsBunker, Troops selectedTroops)
        {
            this.disableTroopsCountChanged = true;

            // Null inputs become empty Troops, so the lookups below need no null checks.
            Troops sector = troopsSector ?? new Troops();
            Troops bunker = troopsBunker ?? new Troops();

            // The type comes from the sector troops, then from the bunker troops, then from the
            // current game type. The resolved value must be a key of TroopsTypeUnitInfos.
            var type = (string.IsNullOrEmpty(sector.Type) ? (string.IsNullOrEmpty(bunker.Type) ? BaseUtility.Instance.CurrentGameType() : bunker.Type) : sector.Type);
            List<Entity.TroopsInformationInfo> tuis = Entity.StaticDataManager.Data.TroopsTypeUnitInfos[type];

            for (int i = 0; i < tuis.Count; i++)
            {
                Entity.TroopsInformationInfo tui = tuis[i];
                string name = tui.Id;
                string key = panel.Name + "_" + tui.Id;

                // The localized "spname_" entry is used as the caption when it exists; otherwise
                // the raw id is shown.
                if (Entity.StaticDataManager.Data.LocaleUtil.Exists(string.Format("spname_{0}", name)))
                {
                    name = Entity.StaticDataManager.Data.LocaleUtil.Get(string.Format("spname_{0}", name));
                }

                CustomControls.TroopsUnitControl control = null;

                if (this.controlTroopsHash.ContainsKey(key))
                    control = (CustomControls.TroopsUnitControl)this.controlTroopsHash[key];
                else
                {
                    // The second argument is true only for the attack panel. The width leaves 10
                    // pixels of the panel free, and ValueChanged is hooked only on creation, so
                    // reused controls are not subscribed twice.
                    control = new CustomControls.TroopsUnitControl(name, panel == this.panelAttack);
                    control.Key = tui.Id;
                    control.Width = panel.Width - 10;
                    control.ValueChanged += new System.EventHandler(this.control_ValueChanged);

                    panel.Controls.Add(control);
                    this.controlTroopsHash.Add(key, control);
                }

                // Example: 40 in the sector and 15 in the bunker gives MaxValue 55; an id absent
                // from both gives 0.
                Int64 count = (sector.Data.ContainsKey(tui.Id) ? sector.Data[tui.Id] : 0);

                if (bunker != null)
                {
                    if (bunker.Data.ContainsKey(tui.Id))
                        count += bunker.Data[tui.Id];
                }

                // The research level indexes every bonus table below, so each table needs an entry
                // for that level.
                int level = BaseUtility.Instance.GetResearchLevel(tui.ResearchType);

                Int64 healtCount = (sector.HealtData.ContainsKey(tui.Id) ? sector.HealtData[tui.Id] : 0);

                if (bunker != null)
                {
                    if (bunker.HealtData.ContainsKey(tui.Id))
                        healtCount += bunker.HealtData[tui.Id];
                }

                // With no selectedTroops the control keeps its previous SelectedValue; with one,
                // ids it lacks get -1.
                if (selectedTroops != null)
                {
                    if (selectedTroops.Data.ContainsKey(tui.Id))
                        control.SelectedValue = selectedTroops.Data[tui.Id];
                    else
                        control.SelectedValue = -1;
                }

                control.MaxValue = count;
                control.HealtMaxValue = healtCount;

                // The attack attribute is the sum of the sector and bunker attack attributes; the
                // three defence attributes are copied one per kind.
                control.AttackAttribute = (decimal)(Entity.StaticDataManager.Data.AttributeInfos[Resource.SectorAtt] + Entity.StaticDataManager.Data.AttributeInfos[Resource.BunkerAtt]);
                control.DefAttribute1 = (decimal)(Entity.StaticDataManager.Data.AttributeInfos[Resource.SectorDefSoldier]);
                control.DefAttribute2 = (decimal)(Entity.StaticDataManager.Data.AttributeInfos[Resource.SectorDefHorseman]);
                control.DefAttribute3 = (decimal)(Entity.StaticDataManager.Data.AttributeInfos[Resource.SectorDefMissile]);
                // Bonuses are stored as multipliers: a table value of 0.15 at the current level
                // becomes 1.15.
                control.AttackBonus = 1 + (decimal)tui.AttackBonus[level];
                control.Def1Bonus = 1 + (decimal)tui.Def1Bonus[level];
                control.Def2Bonus = 1 + (decimal)tui.Def2Bonus[level];
                control.Def3Bonus = 1 + (decimal)tui.Def3Bonus[level];

                control.AttackType = tui.AttackType;
                control.DefType = tui.DefType;

                // Uses the localized "sp_" text for the tooltip when it exists, and the control's
                // default tooltip otherwise.
                if (!Entity.StaticDataManager.Data.LocaleUtil.Exists(String.Format("sp_{0}", tui.Id)))
                {
                    control.RefreshToolTipText();
                }
                else
                {
                    control.RefreshToolTipText(Entity.StaticDataManager.Data.LocaleUtil.Get(String.Format("sp_{0}", tui.Id)));
                }
            }

            // Recomputes the speed label from the new counts while suppression is still on, so a
            // refresh never raises TroopsCountChanged.
            timerRefreshSpeed_Tick(null, null);

            this.disableTroopsCountChanged = false;
            // Resizes the panel to its visible controls.
            this.ClearPanel(panel);
        }

        /// <summary>
        /// The key must include the panel prefix; the dictionary indexer throws when it is absent.
        /// </summary>
        private CustomControls.TroopsUnitControl GetTroopsUnitControl(String name)
        {
            return this.controlTroopsHash[name];
        }

        /// <summary>
        /// Sizes for two controls per 50-pixel row. Example: 5 visible controls give ceil(5/2) = 3
        /// rows and a height of 150, and 0 visible controls give a height of 0. The width is
        /// unchanged.
        /// </summary>
        private void ClearPanel(FlowLayoutPanel panel)
        {
            int cnt = 0;

            for (int i = 0; i < panel.Controls.Count; i++)
                if (panel.Controls[i].Visible) cnt++;

            panel.Size = new Size(panel.Width, (int)System.Math.Ceiling((double)cnt / 2) * 50);
        }

        private void btAttackClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountClear(this.panelAttack, control => control.Value = 0);
        }

        /// <summary>
        /// The sector and bunker variants filter on AttackType 1 and 2 in the attack panel, and on
        /// DefType 1 and 2 in the defence panel.
        /// </summary>
        private void btAttackClearAllInSector_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountClear(this.panelAttack, control => { if (control.AttackType == 1) control.Value = 0; });
        }

        private void btAttackClearAllInBunker_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountClear(this.panelAttack, control => { if (control.AttackType == 2) control.Value = 0; });
        }

        private void btDefClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountClear(this.panelDef, control => control.Value = 0);
        }

        private void btDefClearAllInSector_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountClear(this.panelDef, control => { if (control.DefType == 1) control.Value = 0; });
        }

        private void btDefClearAllInBunker_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountClear(this.panelDef, control => { if (control.DefType == 2) control.Value = 0; });
        }
        /// <summary>
        /// Clears both panels; each helper call raises one change, so two in total.
        /// </summary>
        private void btClearAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountClear(this.panelAttack, control => control.Value = 0);
            TroopsCountClear(this.panelDef, control => control.Value = 0);
        }

        /// <summary>
        /// Every child of the panel is cast to TroopsUnitControl, so the panel may hold nothing
        /// else. The single trailing control_ValueChanged refreshes the speed and raises
        /// TroopsCountChanged with the form as sender.
        /// </summary>
        private void TroopsCountClear(FlowLayoutPanel panel,ActionDelegate action)
        {
            this.disableTroopsCountChanged = true;

            foreach (Control item in panel.Controls)
                action(((CustomControls.TroopsUnitControl)item));

            this.disableTroopsCountChanged = false;
            this.control_ValueChanged(this, EventArgs.Empty);
        }

        private void btAttackSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // MaxValue is the sector plus bunker count set by the last refresh.
            TroopsCountMaximum(this.panelAttack, control => control.Value = control.MaxValue);
        }

        private void btAttackSelectAllInSector_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountMaximum(this.panelAttack, control => { if (control.AttackType == 1) control.Value = control.MaxValue; });
        }

        private void btAttackSelectAllInBunker_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountMaximum(this.panelAttack, control => { if (control.AttackType == 2) control.Value = control.MaxValue; });
        }

        private void btDefSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountMaximum(this.panelDef, control => control.Value = control.MaxValue);
        }

        private void btDefSelectAllInSector_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountMaximum(this.panelDef, control => { if (control.DefType == 1) control.Value = control.MaxValue; });
        }

        private void btDefSelectAllInBunker_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountMaximum(this.panelDef, control => { if (control.DefType == 2) control.Value = control.MaxValue; });
        }

        /// <summary>
        /// Fills both panels; like btClearAll, it raises two changes.
        /// </summary>
        private void btSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            TroopsCountMaximum(this.panelAttack, control => control.Value = control.MaxValue);
            TroopsCountMaximum(this.panelDef, control => control.Value = control.MaxValue);
        }

        /// <summary>
        /// Same flow as TroopsCountClear; only the lambdas passed in differ.
        /// </summary>
        private void TroopsCountMaximum(FlowLayoutPanel panel, ActionDelegate action)
        {
            this.disableTroopsCountChanged = true;

            foreach (Control item in panel.Controls)
                action(((CustomControls.TroopsUnitControl)item));

            this.disableTroopsCountChanged = false;
            this.control_ValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a new Troops from the attack panel; the speed label, the send checks and the
        /// resource count all read it.
        /// </summary>
        public Troops GetResultTroopsSector()
        {
            Troops result = new Troops();
            _getTroopsSectorValues(this.panelAttack, result);

            return result;
        }

        /// <summary>
        /// Only controls with Value above 0 are added. The id is looked up in the unit list of
        /// troops.Type, or of the current game type when that is empty, and First throws
        /// InvalidOperationException when no unit matches the control's Key. Repeated ids are
        /// summed in both Data and HealtData.
        /// </summary>
        private void _getTroopsSectorValues(FlowLayoutPanel panel, Troops troops)
        {
            foreach (Control item in panel.Controls)
            {
                if (((CustomControls.TroopsUnitControl)item).Value > 0)
                {
                    Int64 value = ((CustomControls.TroopsUnitControl)item).Value;
                    Int64 healtValue = ((CustomControls.TroopsUnitControl)item).HealtValue;

                    string id = StaticDataManager.Data.TroopsTypeUnitInfos[(string.IsNullOrEmpty(troops.Type) ? BaseUtility.Instance.CurrentGameType() : troops.Type)].First(item2 => item2.Id == ((CustomControls.TroopsUnitControl)item).Key).Id;

                    if (!troops.Data.ContainsKey(id))
                    {
                        troops.Data.Add(id, value);
                        troops.HealtData.Add(id, healtValue);
                    }
                    else
                    {
                        troops.Data[id] += value;
                        troops.HealtData[id] += healtValue;
                    }
                }
            }
        }

        /// <summary>
        /// Same as GetResultTroopsSector, but reads the defence panel.
        /// </summary>
        public Troops GetResultTroopsBunker()
        {
            Troops result = new Troops();
            _getTroopsBunkerValues(this.panelDef, result);

            return result;
        }

        /// <summary>
        /// Same routine as _getTroopsSectorValues, applied to the defence panel.
        /// </summary>
        private void _getTroopsBunkerValues(FlowLayoutPanel panel, Troops troops)
        {
            foreach (Control item in panel.Controls)
            {
                if (((CustomControls.TroopsUnitControl)item).Value > 0)
                {
                    Int64 value = ((CustomControls.TroopsUnitControl)item).Value;
                    Int64 healtValue = ((CustomControls.TroopsUnitControl)item).HealtValue;

                    string id = StaticDataManager.Data.TroopsTypeUnitInfos[(string.IsNullOrEmpty(troops.Type) ? BaseUtility.Instance.CurrentGameType() : troops.Type)].First(item2 => item2.Id == ((CustomControls.TroopsUnitControl)item).Key).Id;

                    if (!troops.Data.ContainsKey(id))
                    {
                        troops.Data.Add(id, value);
                        troops.HealtData.Add(id, healtValue);
                    }
                    else
                    {
                        troops.Data[id] += value;
                        troops.HealtData[id] += healtValue;
                    }
                }
            }
        }

        public void RefreshMaxResourceCount(int value)
        {
            this.txtResourcesMaximum.Text = value.ToString();
        }

        /// <summary>
        /// Skipped during bulk updates. Otherwise the speed is recomputed first, so
        /// TroopsCountChanged listeners see the updated label.
        /// </summary>
        private void control_ValueChanged(object sender, EventArgs e)
        {
            if (this.disableTroopsCountChanged) return;

            timerRefreshSpeed_Tick(sender, e);
            TroopsCountChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The text is set on the calling thread, and the colour and visibility are then set
        /// through Invoke. The text turns red when it differs from the localized no-losses string
        /// and maroon when it matches.
        /// </summary>
        public void RefreshTroopsLosses(SimResult simResult)
        {
            this.txtAttackResult.Text = BaseUtility.Instance.GetSimResultText(simResult);
            this.Invoke(new Action(() =>
                                   {
                                       if (this.txtAttackResult.Text != BaseUtility.Instance.GetLocalizedString("simulator_nolosses"))
                                           this.txtAttackResult.ForeColor = Color.Red;
                                       else
                                           this.txtAttackResult.ForeColor = Color.Maroon;

                                       this.labelAttackResult.Visible = true;
                                       this.txtAttackResult.Visible = true;
                                   }));
        }

        /// <summary>
        /// Both panels are read fresh on each call. Rounding to 4 decimals before Floor keeps tiny
        /// floating error from dropping a whole unit: 3.99996 rounds to 4.0000 and floors to 4,
        /// while 3.99994 becomes 3.9999 and floors to 3. The result is formatted with the "h"
        /// suffix.
        /// </summary>
        private void timerRefreshSpeed_Tick(object sender, EventArgs e)
        {
            Troops troopsSector = GetResultTroopsSector();
            Troops troopsBunker = GetResultTroopsBunker();

            this.txtSpeed.Text = Functions.ToDistance(Math.Floor(System.Math.Round(BaseUtility.Instance.CalculateTroopsSpeed(troopsSector, troopsBunker, this.coordinateChooser.OriginCoordinate, this.coordinateChooser.DestinCoordinate), 4)), "h");
        }
        #endregion

        #region General
        /// <summary>
        /// Write-only; switches the group box, the checkbox and the combo together.
        /// </summary>
        public bool GeneralEnabled
        {
            set
            {
                groupGeneral.Enabled = value;
                checkUseGeneral.Enabled = value;
                cbSelectGeneral.Enabled = value;
            }
        }

        public bool UseGenerals
        {
            get => checkUseGeneral.Checked;
            set => checkUseGeneral.Checked = value;
        }

        /// <summary>
        /// The combo index maps directly into _generals because items are added in the same order.
        /// Returns null when nothing is selected or the index is out of range.
        /// </summary>
        public GeneralViewModel SelectedGeneral
        {
            get
            {
                int index = cbSelectGeneral.SelectedIndex;
                return index >= 0 && index < _generals.Count ? _generals[index] : null;
            }
        }

        public void SetGenerals(List<GeneralViewModel> generals)
        {
            RefreshGeneralsInternal(generals);
        }

        /// <summary>
        /// The origin is assigned before the target list.
        /// </summary>
        public void SetTargets(List<BaseNote> targets, Point origin)
        {
            this.coordinateChooser.OriginCoordinate = origin;
            this.coordinateChooser.Notes = targets;
        }

        /// <summary>
        /// Parallel to cbSelectGeneral.Items: only generals with RemainMinutes &lt;= 0, in the
        /// order given.
        /// </summary>
        private List<GeneralViewModel> _generals = new List<GeneralViewModel>();
        /// <summary>
        /// Combo index before the last rebuild, used to restore the selection.
        /// </summary>
        private int _generalSelectedIndex = -1;

        /// <summary>
        /// Rebuilds the combo and tries to keep the selection. It first uses the old index if it is
        /// still within the new item count, then the number parsed from the old item's "#n" prefix
        /// minus 1, and otherwise leaves nothing selected.
        /// </summary>
        private void RefreshGeneralsInternal(List<GeneralViewModel> generals)
        {
            var indxstr = cbSelectGeneral.SelectedItem as string;
            int indxParse = -1;

            if (indxstr != null)
            {
                // Example: for "#12, PTS: ...", begin is 1 and the comma is at 3, so end becomes 2
                // and Substring(1, 2) yields "12"; end serves as the length here.
                int begin = indxstr.IndexOf('#');
                if (begin >= 0) begin += 1;
                else begin = 0;

                int end = indxstr.IndexOf(',');
                if (end >= 0) end -= 1; else end = indxstr.Length - 1;

                indxstr = indxstr.Substring(begin, end);

                if (!int.TryParse(indxstr, out indxParse)) indxParse = -1;
            }

            _generalSelectedIndex = cbSelectGeneral.SelectedIndex;

            cbSelectGeneral.SelectedItem = null;
            cbSelectGeneral.Items.Clear();

            _generals.Clear();
            // FindAll returns a new list, which replaces the cleared one.
            _generals = generals.FindAll(xGeneral => xGeneral.RemainMinutes <= 0);

            for (int i = 0; i < _generals.Count; i++)
            {
                GeneralViewModel general = _generals[i];

                // The caption starts with "#" and the 1-based position, the prefix that the
                // parsing above reads back. PTS is BonusValue truncated to an int, and the second
                // percentage is MedalValue + 100 - BonusValue; for example, Medal 20 and Bonus 110
                // give 10%.
                string str = "#" + (i + 1) + ", PTS: " + (int) ((float) general.BonusValue * 1000.0f / 1000.0f) +
                             "  ( -" + general.ProfessionalValue + "%, " + (general.MedalValue + 100 - general.BonusValue) + "%, +" +
                             general.OriginalValue + "%, +" + general.Symphony + "%, " + general.FavouriteValue + "% )";

                cbSelectGeneral.Items.Add(str);
            }

            if (_generalSelectedIndex < 0 || _generalSelectedIndex >= cbSelectGeneral.Items.Count)
            {
                int parsedIndex = indxParse - 1;
                cbSelectGeneral.SelectedIndex = parsedIndex >= 0 && parsedIndex < cbSelectGeneral.Items.Count ? parsedIndex : -1;
            }
            else
            {
                cbSelectGeneral.SelectedIndex = _generalSelectedIndex;
            }
        }

        #endregion

        #region events
        /// <summary>
        /// Checks run in order, and any failure or declined confirmation returns without raising
        /// SendClick: first the caravan resources, then, for Attack only, the game types and the
        /// share of attack troops.
        /// </summary>
        private void btSend_Click(object sender, EventArgs e)
        {
            // The resource label is refreshed from the current attack-panel troops before
            // int.Parse reads it back.
            RefreshMaxResourceCount(TranslatorViewModel.Current.CalculateResourceCount(this.GetResultTroopsSector()));

            if (this.cbSendCaravan.Checked)
            {
                if (int.Parse(this.txtResourcesMaximum.Text) <= 0)
                {
                    MessageBox.Show(BaseUtility.Instance.GetLocalizedString("beforeattack_caravanmessage"), BaseUtility.Instance.GetLocalizedString("common_systemmessage"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            if (TroopsType == TroopsOrderId.Attack)
            {
                Troops troops = GetResultTroopsSector();
                Troops troops2 = GetResultTroopsBunker();
                // Sector troops are checked first; bunker troops are checked only when the sector
                // check found no invalid type.
                List<string> invalid_type = BaseUtility.Instance.GetInvalidGameType(troops);

                if (invalid_type.Count <= 0)
                    invalid_type = BaseUtility.Instance.GetInvalidGameType(troops2);

                if (invalid_type.Count > 0)
                {
                    MessageBox.Show(BaseUtility.Instance.GetLocalizedString("sendtroops_attack_incorrect_type"), BaseUtility.Instance.GetLocalizedString("common_systemmessage"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Null when no settings are loaded; minAttackRatio > 0 is then false and the ratio
                // warning is skipped.
                var minAttackRatio = Manager.Entity.StaticDataManager.Data.SettingsData?.MinAttackPartInAttackTroopsToShowWarning;
                Troops considerAsAttackTroop = CalculationHelper.Instance.GetConsiderAsAttackTroops(troops);

                // With no attack-counted population the user must confirm; only Yes continues.
                if (considerAsAttackTroop.MaxPopulation() == 0)
                {
                    if (
                        MessageBox.Show(BaseUtility.Instance.GetLocalizedString("sendtroops_noattack"),
                            BaseUtility.Instance.GetLocalizedString("common_systemmessage"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;
                }
                else if (minAttackRatio > 0)
                {
                    // Example: a population of 200 with 50 counted as attack gives 0.25, then 25.
                    // With a minimum of 30, the message shows 25.0 and asks to continue. A zero
                    // sum gives ratio 0.
                    var sum = troops.MaxPopulation();
                    var attack = CalculationHelper.Instance.GetConsiderAsAttackTroops(troops).MaxPopulation();
                    var ratio = sum == 0 ? 0 : (decimal) attack/(decimal) sum;

                    ratio *= 100;

                    if (ratio < minAttackRatio.Value)
                    {
                        if (
                            MessageBox.Show(
                                string.Format(
                                    BaseUtility.Instance.GetLocalizedString("sendtroops_lowattackratio"),
                                    ratio.ToString("n1")),
                                BaseUtility.Instance.GetLocalizedString("common_systemmessage"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                            return;
                    }
                }
            }

            SendClick?.Invoke(this, e);
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without raising any of the form's own events.
            Close();
        }

        private void coordinateChooser_BaseNoteChanged(object sender, EventArgs e)
        {
            if (this.disableBaseNoteChanged) return;

            BaseNoteChanged?.Invoke(this, e);
        }

        /// <summary>
        /// When ShowSecondCaptcha returns true, the click ends without raising SimulatorClick.
        /// </summary>
        private void btSimulator_Click(object sender, EventArgs e)
        {
			if(SecondCaptchaHelper.Instance.ShowSecondCaptcha(SelectedAccount, true))
			{
				return;
			}

            SimulatorClick?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// Return uses only the attack-panel links. The defence panel is cleared through
        /// TroopsCountClear, which raises TroopsCountChanged once more.
        /// </summary>
        private void rbReturn_CheckedChanged(object sender, EventArgs e)
        {
            TroopsTypeChanged?.Invoke(sender, e);

            if (!this.rbReturn.Checked) return;

            this.btDefClear.Enabled = false;
            this.btAttackClear.Enabled = true;
            this.btDefSelectAll.Enabled = false;
            this.btAttackSelectAll.Enabled = true;

            this.btClearAll.Enabled = true;
            this.btSelectAll.Enabled = true;
            this.btAttackClearAllInBunker.Enabled = true;
            this.btAttackClearAllInSector.Enabled = true;
            this.btAttackSelectAllInBunker.Enabled = true;
            this.btAttackSelectAllInSector.Enabled = true;
            this.btDefClearAllInBunker.Enabled = false;
            this.btDefClearAllInSector.Enabled = false;
            this.btDefSelectAllInBunker.Enabled = false;
            this.btDefSelectAllInSector.Enabled = false;
            this.TroopsCountClear(this.panelDef, control => control.Value = 0);
        }
        #region system methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes components, which owns the timer created in InitializeComponent, only on
            // explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.groupType = new System.Windows.Forms.GroupBox();
			this.rbAttack = new System.Windows.Forms.RadioButton();
			this.rbReturn = new System.Windows.Forms.RadioButton();
			this.rbIntelligance = new System.Windows.Forms.RadioButton();
			this.rbReinforcement = new System.Windows.Forms.RadioButton();
			this.rbOccupation = new System.Windows.Forms.RadioButton();
			this.rbRobbery = new System.Windows.Forms.RadioButton();
			this.btSend = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.panelAttack = new System.Windows.Forms.FlowLayoutPanel();
			this.panelDef = new System.Windows.Forms.FlowLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btAttackSelectAll = new System.Windows.Forms.LinkLabel();
			this.btAttackClear = new System.Windows.Forms.LinkLabel();
			this.btDefClear = new System.Windows.Forms.LinkLabel();
			this.btDefSelectAll = new System.Windows.Forms.LinkLabel();
			this.btSelectAll = new System.Windows.Forms.LinkLabel();
			this.btSimulator = new System.Windows.Forms.Button();
			this.cbSendCaravan = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.cbSendFast = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtResourcesMaximum = new System.Windows.Forms.Label();
			this.checkReturnOccupationAfterAttack = new System.Windows.Forms.CheckBox();
			this.coordinateChooser = new Manager.View.CustomControls.ChooseCoordinate();
			this.groupGeneral = new System.Windows.Forms.GroupBox();
			this.cbSelectGeneral = new System.Windows.Forms.ComboBox();
			this.checkUseGeneral = new System.Windows.Forms.CheckBox();
			this.labelAttackResult = new System.Windows.Forms.Label();
			this.txtAttackResult = new System.Windows.Forms.Label();
			this.txtSpeed = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.timerRefreshSpeed = new System.Windows.Forms.Timer(this.components);
			this.labelRobberyCounter = new System.Windows.Forms.Label();
			this.txtRobberyCounter = new System.Windows.Forms.Label();
			this.btAttackSelectAllInSector = new System.Windows.Forms.LinkLabel();
			this.btAttackSelectAllInBunker = new System.Windows.Forms.LinkLabel();
			this.btDefSelectAllInSector = new System.Windows.Forms.LinkLabel();
			this.btDefSelectAllInBunker = new System.Windows.Forms.LinkLabel();
			this.btAttackClearAllInSector = new System.Windows.Forms.LinkLabel();
			this.btAttackClearAllInBunker = new System.Windows.Forms.LinkLabel();
			this.btDefClearAllInBunker = new System.Windows.Forms.LinkLabel();
			this.btDefClearAllInSector = new System.Windows.Forms.LinkLabel();
			this.btClearAll = new System.Windows.Forms.LinkLabel();
			this.groupType.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupType
			// 
			this.groupType.Controls.Add(this.rbAttack);
			this.groupType.Controls.Add(this.rbReturn);
			this.groupType.Controls.Add(this.rbIntelligance);
			this.groupType.Controls.Add(this.rbReinforcement);
			this.groupType.Controls.Add(this.rbOccupation);
			this.groupType.Controls.Add(this.rbRobbery);
			this.groupType.Location = new System.Drawing.Point(12, 32);
			this.groupType.Name = "groupType";
			this.groupType.Size = new System.Drawing.Size(199, 110);
			this.groupType.TabIndex = 1;
			this.groupType.TabStop = false;
			this.groupType.Text = "Utasítás";
			// 
			// rbAttack
			// 
			this.rbAttack.AutoSize = true;
			this.rbAttack.Location = new System.Drawing.Point(108, 57);
			this.rbAttack.Name = "rbAttack";
			this.rbAttack.Size = new System.Drawing.Size(51, 17);
			this.rbAttack.TabIndex = 4;
			this.rbAttack.TabStop = true;
			this.rbAttack.Text = "rbAtt";
			this.rbAttack.UseVisualStyleBackColor = true;
			this.rbAttack.CheckedChanged += new System.EventHandler(this.rbAttack_CheckedChanged);
			// 
			// rbReturn
			// 
			this.rbReturn.AutoSize = true;
			this.rbReturn.Location = new System.Drawing.Point(108, 19);
			this.rbReturn.Name = "rbReturn";
			this.rbReturn.Size = new System.Drawing.Size(65, 17);
			this.rbReturn.TabIndex = 5;
			this.rbReturn.TabStop = true;
			this.rbReturn.Text = "rbReturn";
			this.rbReturn.UseVisualStyleBackColor = true;
			this.rbReturn.CheckedChanged += new System.EventHandler(this.rbReturn_CheckedChanged);
			// 
			// rbIntelligance
			// 
			this.rbIntelligance.AutoSize = true;
			this.rbIntelligance.Location = new System.Drawing.Point(108, 38);
			this.rbIntelligance.Name = "rbIntelligance";
			this.rbIntelligance.Size = new System.Drawing.Size(75, 17);
			this.rbIntelligance.TabIndex = 3;
			this.rbIntelligance.TabStop = true;
			this.rbIntelligance.Text = "rbIntell";
			this.rbIntelligance.UseVisualStyleBackColor = true;
			this.rbIntelligance.CheckedChanged += new System.EventHandler(this.rbIntelligance_CheckedChanged);
			// 
			// rbReinforcement
			// 
			this.rbReinforcement.AutoSize = true;
			this.rbReinforcement.Location = new System.Drawing.Point(6, 57);
			this.rbReinforcement.Name = "rbReinforcement";
			this.rbReinforcement.Size = new System.Drawing.Size(85, 17);
			this.rbReinforcement.TabIndex = 2;
			this.rbReinforcement.TabStop = true;
			this.rbReinforcement.Text = "rbReinfo";
			this.rbReinforcement.UseVisualStyleBackColor = true;
			this.rbReinforcement.CheckedChanged += new System.EventHandler(this.rbReinforcement_CheckedChanged);
			// 
			// rbOccupation
			// 
			this.rbOccupation.AutoSize = true;
			this.rbOccupation.Location = new System.Drawing.Point(6, 19);
			this.rbOccupation.Name = "rbOccupation";
			this.rbOccupation.Size = new System.Drawing.Size(71, 17);
			this.rbOccupation.TabIndex = 1;
			this.rbOccupation.TabStop = true;
			this.rbOccupation.Text = "rbOccu";
			this.rbOccupation.UseVisualStyleBackColor = true;
			this.rbOccupation.CheckedChanged += new System.EventHandler(this.rbOccupation_CheckedChanged);
			// 
			// rbRobbery
			// 
			this.rbRobbery.AutoSize = true;
			this.rbRobbery.Location = new System.Drawing.Point(6, 38);
			this.rbRobbery.Name = "rbRobbery";
			this.rbRobbery.Size = new System.Drawing.Size(67, 17);
			this.rbRobbery.TabIndex = 0;
			this.rbRobbery.TabStop = true;
			this.rbRobbery.Text = "rbRobb";
			this.rbRobbery.UseVisualStyleBackColor = true;
			this.rbRobbery.CheckedChanged += new System.EventHandler(this.rbIntelligance_CheckedChanged);
			// 
			// btSend
			// 
			this.btSend.BackColor = System.Drawing.SystemColors.Control;
			this.btSend.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btSend.Location = new System.Drawing.Point(260, 509);
			this.btSend.Name = "btSend";
			this.btSend.Size = new System.Drawing.Size(123, 24);
			this.btSend.TabIndex = 15;
			this.btSend.Text = "btSend";
			this.btSend.UseVisualStyleBackColor = false;
			this.btSend.Click += new System.EventHandler(this.btSend_Click);
			// 
			// btCancel
			// 
			this.btCancel.BackColor = System.Drawing.SystemColors.Control;
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(389, 509);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(128, 24);
			this.btCancel.TabIndex = 16;
			this.btCancel.Text = "btCancel";
			this.btCancel.UseVisualStyleBackColor = false;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// panelAttack
			// 
			this.panelAttack.AutoScroll = true;
			this.panelAttack.Location = new System.Drawing.Point(12, 214);
			this.panelAttack.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.panelAttack.Name = "panelAttack";
			this.panelAttack.Size = new System.Drawing.Size(504, 287);
			this.panelAttack.TabIndex = 9;
			this.panelAttack.WrapContents = false;
			// 
			// panelDef
			// 
			this.panelDef.AutoScroll = true;
			this.panelDef.Location = new System.Drawing.Point(12, 538);
			this.panelDef.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.panelDef.Name = "panelDef";
			this.panelDef.Size = new System.Drawing.Size(504, 287);
			this.panelDef.TabIndex = 10;
			this.panelDef.WrapContents = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(229, 123);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(33, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "label1";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(15, 123);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "label3";
			// 
			// btAttackSelectAll
			// 
			this.btAttackSelectAll.AutoSize = true;
			this.btAttackSelectAll.Location = new System.Drawing.Point(434, 199);
			this.btAttackSelectAll.Name = "btAttackSelectAll";
			this.btAttackSelectAll.Size = new System.Drawing.Size(81, 13);
			this.btAttackSelectAll.TabIndex = 5;
			this.btAttackSelectAll.TabStop = true;
			this.btAttackSelectAll.Text = "btAttackSelectAll";
			this.btAttackSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btAttackSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btAttackSelectAll_LinkClicked);
			// 
			// btAttackClear
			// 
			this.btAttackClear.AutoSize = true;
			this.btAttackClear.Location = new System.Drawing.Point(359, 199);
			this.btAttackClear.Name = "btAttackClear";
			this.btAttackClear.Size = new System.Drawing.Size(64, 13);
			this.btAttackClear.TabIndex = 4;
			this.btAttackClear.TabStop = true;
			this.btAttackClear.Text = "btAttackClear";
			this.btAttackClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btAttackClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btAttackClear_LinkClicked);
			// 
			// btDefClear
			// 
			this.btDefClear.AutoSize = true;
			this.btDefClear.Location = new System.Drawing.Point(359, 523);
			this.btDefClear.Name = "btDefClear";
			this.btDefClear.Size = new System.Drawing.Size(56, 13);
			this.btDefClear.TabIndex = 12;
			this.btDefClear.TabStop = true;
			this.btDefClear.Text = "btDefClear";
			this.btDefClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btDefClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btDefClear_LinkClicked);
			// 
			// btDefSelectAll
			// 
			this.btDefSelectAll.AutoSize = true;
			this.btDefSelectAll.Location = new System.Drawing.Point(434, 523);
			this.btDefSelectAll.Name = "btDefSelectAll";
			this.btDefSelectAll.Size = new System.Drawing.Size(73, 13);
			this.btDefSelectAll.TabIndex = 13;
			this.btDefSelectAll.TabStop = true;
			this.btDefSelectAll.Text = "btDefSelectAll";
			this.btDefSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btDefSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btDefSelectAll_LinkClicked);
			// 
			// btSelectAll
			// 
			this.btSelectAll.AutoSize = true;
			this.btSelectAll.Location = new System.Drawing.Point(434, 185);
			this.btSelectAll.Name = "btSelectAll";
			this.btSelectAll.Size = new System.Drawing.Size(56, 13);
			this.btSelectAll.TabIndex = 3;
			this.btSelectAll.TabStop = true;
			this.btSelectAll.Text = "btSelectAll";
			this.btSelectAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btSelectAll_LinkClicked);
			// 
			// btSimulator
			// 
			this.btSimulator.BackColor = System.Drawing.SystemColors.Control;
			this.btSimulator.Location = new System.Drawing.Point(8, 509);
			this.btSimulator.Name = "btSimulator";
			this.btSimulator.Size = new System.Drawing.Size(123, 24);
			this.btSimulator.TabIndex = 14;
			this.btSimulator.Text = "btSimulator";
			this.btSimulator.UseVisualStyleBackColor = false;
			this.btSimulator.Click += new System.EventHandler(this.btSimulator_Click);
			// 
			// cbSendCaravan
			// 
			this.cbSendCaravan.AutoSize = true;
			this.cbSendCaravan.Location = new System.Drawing.Point(12, 189);
			this.cbSendCaravan.Name = "cbSendCaravan";
			this.cbSendCaravan.Size = new System.Drawing.Size(150, 17);
			this.cbSendCaravan.TabIndex = 7;
			this.cbSendCaravan.Text = "cbSendCaravanBeforeAttack";
			this.cbSendCaravan.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(168, 190);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 24;
			this.label7.Text = "Resources";
			// 
			// cbSendFast
			// 
			this.cbSendFast.AutoSize = true;
			this.cbSendFast.Location = new System.Drawing.Point(12, 166);
			this.cbSendFast.Name = "cbSendFast";
			this.cbSendFast.Size = new System.Drawing.Size(81, 17);
			this.cbSendFast.TabIndex = 6;
			this.cbSendFast.Text = "cbSendFast";
			this.cbSendFast.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(499, 143);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(33, 13);
			this.label6.TabIndex = 26;
			this.label6.Text = "label6";
			// 
			// txtResourcesMaximum
			// 
			this.txtResourcesMaximum.Enabled = false;
			this.txtResourcesMaximum.Location = new System.Drawing.Point(408, 189);
			this.txtResourcesMaximum.Name = "txtResourcesMaximum";
			this.txtResourcesMaximum.Size = new System.Drawing.Size(108, 13);
			this.txtResourcesMaximum.TabIndex = 28;
			this.txtResourcesMaximum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkReturnOccupationAfterAttack
			// 
			this.checkReturnOccupationAfterAttack.AutoSize = true;
			this.checkReturnOccupationAfterAttack.BackColor = System.Drawing.SystemColors.Control;
			this.checkReturnOccupationAfterAttack.Location = new System.Drawing.Point(212, 152);
			this.checkReturnOccupationAfterAttack.Name = "checkReturnOccupationAfterAttack";
			this.checkReturnOccupationAfterAttack.Size = new System.Drawing.Size(204, 17);
			this.checkReturnOccupationAfterAttack.TabIndex = 30;
			this.checkReturnOccupationAfterAttack.Text = "checkReturnOccupationAfterAttack";
			this.checkReturnOccupationAfterAttack.UseVisualStyleBackColor = false;
			// 
			// coordinateChooser
			// 
			this.coordinateChooser.IsHomeCoordinateChangedByCenter = false;
			this.coordinateChooser.Location = new System.Drawing.Point(218, 32);
			this.coordinateChooser.Name = "coordinateChooser";
			this.coordinateChooser.Size = new System.Drawing.Size(290, 91);
			this.coordinateChooser.TabIndex = 2;
			// 
			// groupGeneral
			// 
			this.groupGeneral.Location = new System.Drawing.Point(12, 148);
			this.groupGeneral.Name = "groupGeneral";
			this.groupGeneral.Size = new System.Drawing.Size(504, 30);
			this.groupGeneral.TabIndex = 31;
			this.groupGeneral.TabStop = false;
			// 
			// cbSelectGeneral
			// 
			this.cbSelectGeneral.FormattingEnabled = true;
			this.cbSelectGeneral.Location = new System.Drawing.Point(205, 156);
			this.cbSelectGeneral.Name = "cbSelectGeneral";
			this.cbSelectGeneral.Size = new System.Drawing.Size(307, 21);
			this.cbSelectGeneral.TabIndex = 8;
			// 
			// checkUseGeneral
			// 
			this.checkUseGeneral.AutoSize = true;
			this.checkUseGeneral.Location = new System.Drawing.Point(18, 159);
			this.checkUseGeneral.Name = "checkUseGeneral";
			this.checkUseGeneral.Size = new System.Drawing.Size(55, 17);
			this.checkUseGeneral.TabIndex = 32;
			this.checkUseGeneral.Text = "Ha ...";
			this.checkUseGeneral.UseVisualStyleBackColor = true;
			// 
			// labelAttackResult
			// 
			this.labelAttackResult.AutoSize = true;
			this.labelAttackResult.Location = new System.Drawing.Point(9, 443);
			this.labelAttackResult.Name = "labelAttackResult";
			this.labelAttackResult.Size = new System.Drawing.Size(125, 13);
			this.labelAttackResult.TabIndex = 33;
			this.labelAttackResult.Text = "labelAttackResult:";
			this.labelAttackResult.Visible = false;
			// 
			// txtAttackResult
			// 
			this.txtAttackResult.AutoSize = true;
			this.txtAttackResult.ForeColor = System.Drawing.Color.Red;
			this.txtAttackResult.Location = new System.Drawing.Point(199, 443);
			this.txtAttackResult.Name = "txtAttackResult";
			this.txtAttackResult.Size = new System.Drawing.Size(49, 13);
			this.txtAttackResult.TabIndex = 34;
			this.txtAttackResult.Text = "Nincsen";
			this.txtAttackResult.Visible = false;
			// 
			// txtSpeed
			// 
			this.txtSpeed.AutoSize = true;
			this.txtSpeed.Location = new System.Drawing.Point(459, 123);
			this.txtSpeed.Name = "txtSpeed";
			this.txtSpeed.Size = new System.Drawing.Size(57, 13);
			this.txtSpeed.TabIndex = 35;
			this.txtSpeed.Text = "textLabel";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(409, 123);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(33, 13);
			this.label4.TabIndex = 36;
			this.label4.Text = "Label";
			// 
			// timerRefreshSpeed
			// 
			this.timerRefreshSpeed.Interval = 1000;
			this.timerRefreshSpeed.Tick += new System.EventHandler(this.timerRefreshSpeed_Tick);
			// 
			// labelRobberyCounter
			// 
			this.labelRobberyCounter.AutoSize = true;
			this.labelRobberyCounter.Location = new System.Drawing.Point(12, 123);
			this.labelRobberyCounter.Name = "labelRobberyCounter";
			this.labelRobberyCounter.Size = new System.Drawing.Size(108, 13);
			this.labelRobberyCounter.TabIndex = 37;
			this.labelRobberyCounter.Text = "Rablási számláló: ";
			// 
			// txtRobberyCounter
			// 
			this.txtRobberyCounter.AutoSize = true;
			this.txtRobberyCounter.Location = new System.Drawing.Point(121, 123);
			this.txtRobberyCounter.Name = "txtRobberyCounter";
			this.txtRobberyCounter.Size = new System.Drawing.Size(33, 13);
			this.txtRobberyCounter.TabIndex = 38;
			this.txtRobberyCounter.Text = "label3";
			// 
			// btAttackSelectAllInSector
			// 
			this.btAttackSelectAllInSector.AutoSize = true;
			this.btAttackSelectAllInSector.Location = new System.Drawing.Point(434, 227);
			this.btAttackSelectAllInSector.Name = "btAttackSelectAllInSector";
			this.btAttackSelectAllInSector.Size = new System.Drawing.Size(31, 13);
			this.btAttackSelectAllInSector.TabIndex = 6;
			this.btAttackSelectAllInSector.TabStop = true;
			this.btAttackSelectAllInSector.Text = "ASAS";
			this.btAttackSelectAllInSector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btAttackSelectAllInSector.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btAttackSelectAllInSector_LinkClicked);
			// 
			// btAttackSelectAllInBunker
			// 
			this.btAttackSelectAllInBunker.AutoSize = true;
			this.btAttackSelectAllInBunker.Location = new System.Drawing.Point(434, 211);
			this.btAttackSelectAllInBunker.Name = "btAttackSelectAllInBunker";
			this.btAttackSelectAllInBunker.Size = new System.Drawing.Size(29, 13);
			this.btAttackSelectAllInBunker.TabIndex = 8;
			this.btAttackSelectAllInBunker.TabStop = true;
			this.btAttackSelectAllInBunker.Text = "ASAT";
			this.btAttackSelectAllInBunker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btAttackSelectAllInBunker.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btAttackSelectAllInBunker_LinkClicked);
			// 
			// btDefSelectAllInSector
			// 
			this.btDefSelectAllInSector.AutoSize = true;
			this.btDefSelectAllInSector.Location = new System.Drawing.Point(434, 551);
			this.btDefSelectAllInSector.Name = "btDefSelectAllInSector";
			this.btDefSelectAllInSector.Size = new System.Drawing.Size(31, 13);
			this.btDefSelectAllInSector.TabIndex = 17;
			this.btDefSelectAllInSector.TabStop = true;
			this.btDefSelectAllInSector.Text = "ASAS";
			this.btDefSelectAllInSector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btDefSelectAllInSector.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btDefSelectAllInSector_LinkClicked);
			// 
			// btDefSelectAllInBunker
			// 
			this.btDefSelectAllInBunker.AutoSize = true;
			this.btDefSelectAllInBunker.Location = new System.Drawing.Point(434, 537);
			this.btDefSelectAllInBunker.Name = "btDefSelectAllInBunker";
			this.btDefSelectAllInBunker.Size = new System.Drawing.Size(29, 13);
			this.btDefSelectAllInBunker.TabIndex = 19;
			this.btDefSelectAllInBunker.TabStop = true;
			this.btDefSelectAllInBunker.Text = "ASAT";
			this.btDefSelectAllInBunker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btDefSelectAllInBunker.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btDefSelectAllInBunker_LinkClicked);
			// 
			// btAttackClearAllInSector
			// 
			this.btAttackClearAllInSector.AutoSize = true;
			this.btAttackClearAllInSector.Location = new System.Drawing.Point(359, 227);
			this.btAttackClearAllInSector.Name = "btAttackClearAllInSector";
			this.btAttackClearAllInSector.Size = new System.Drawing.Size(29, 13);
			this.btAttackClearAllInSector.TabIndex = 5;
			this.btAttackClearAllInSector.TabStop = true;
			this.btAttackClearAllInSector.Text = "ACAS";
			this.btAttackClearAllInSector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btAttackClearAllInSector.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btAttackClearAllInSector_LinkClicked);
			// 
			// btAttackClearAllInBunker
			// 
			this.btAttackClearAllInBunker.AutoSize = true;
			this.btAttackClearAllInBunker.Location = new System.Drawing.Point(359, 213);
			this.btAttackClearAllInBunker.Name = "btAttackClearAllInBunker";
			this.btAttackClearAllInBunker.Size = new System.Drawing.Size(27, 13);
			this.btAttackClearAllInBunker.TabIndex = 7;
			this.btAttackClearAllInBunker.TabStop = true;
			this.btAttackClearAllInBunker.Text = "ACAT";
			this.btAttackClearAllInBunker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btAttackClearAllInBunker.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btAttackClearAllInBunker_LinkClicked);
			// 
			// btDefClearAllInBunker
			// 
			this.btDefClearAllInBunker.AutoSize = true;
			this.btDefClearAllInBunker.Location = new System.Drawing.Point(359, 537);
			this.btDefClearAllInBunker.Name = "btDefClearAllInBunker";
			this.btDefClearAllInBunker.Size = new System.Drawing.Size(27, 13);
			this.btDefClearAllInBunker.TabIndex = 18;
			this.btDefClearAllInBunker.TabStop = true;
			this.btDefClearAllInBunker.Text = "ACAT";
			this.btDefClearAllInBunker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btDefClearAllInBunker.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btDefClearAllInBunker_LinkClicked);
			// 
			// btDefClearAllInSector
			// 
			this.btDefClearAllInSector.AutoSize = true;
			this.btDefClearAllInSector.Location = new System.Drawing.Point(359, 551);
			this.btDefClearAllInSector.Name = "btDefClearAllInSector";
			this.btDefClearAllInSector.Size = new System.Drawing.Size(29, 13);
			this.btDefClearAllInSector.TabIndex = 16;
			this.btDefClearAllInSector.TabStop = true;
			this.btDefClearAllInSector.Text = "ACAS";
			this.btDefClearAllInSector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btDefClearAllInSector.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btDefClearAllInSector_LinkClicked);
			// 
			// btClearAll
			// 
			this.btClearAll.AutoSize = true;
			this.btClearAll.Location = new System.Drawing.Point(358, 185);
			this.btClearAll.Name = "btClearAll";
			this.btClearAll.Size = new System.Drawing.Size(42, 13);
			this.btClearAll.TabIndex = 11;
			this.btClearAll.TabStop = true;
			this.btClearAll.Text = "btClear";
			this.btClearAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btClearAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btClearAll_LinkClicked);
			// 
			// SendTroopsForm
			// 
			this.AcceptButton = this.btSend;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(529, 539);
			this.Controls.Add(this.btClearAll);
			this.Controls.Add(this.btDefClearAllInSector);
			this.Controls.Add(this.btDefClearAllInBunker);
			this.Controls.Add(this.btAttackClearAllInBunker);
			this.Controls.Add(this.btAttackClearAllInSector);
			this.Controls.Add(this.btDefSelectAllInBunker);
			this.Controls.Add(this.btDefSelectAllInSector);
			this.Controls.Add(this.btAttackSelectAllInBunker);
			this.Controls.Add(this.btAttackSelectAllInSector);
			this.Controls.Add(this.txtRobberyCounter);
			this.Controls.Add(this.labelRobberyCounter);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtSpeed);
			this.Controls.Add(this.txtAttackResult);
			this.Controls.Add(this.labelAttackResult);
			this.Controls.Add(this.checkUseGeneral);
			this.Controls.Add(this.cbSelectGeneral);
			this.Controls.Add(this.groupGeneral);
			this.Controls.Add(this.checkReturnOccupationAfterAttack);
			this.Controls.Add(this.txtResourcesMaximum);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cbSendFast);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.cbSendCaravan);
			this.Controls.Add(this.coordinateChooser);
			this.Controls.Add(this.btSimulator);
			this.Controls.Add(this.btSelectAll);
			this.Controls.Add(this.btDefSelectAll);
			this.Controls.Add(this.btDefClear);
			this.Controls.Add(this.btAttackClear);
			this.Controls.Add(this.btAttackSelectAll);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panelDef);
			this.Controls.Add(this.panelAttack);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btSend);
			this.Controls.Add(this.groupType);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.groupType.ResumeLayout(false);
			this.groupType.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion
        #endregion
        #region IBaseComponent Members

        /// <summary>
        /// Explicit IBaseComponent members forward to the Form's own properties and methods.
        /// </summary>
        int IBaseComponent.Width
        {
            get { return this.Width; }
            set { this.Width = value; }
        }
        int IBaseComponent.Height
        {
            get { return this.Height; }
            set { this.Height = value; }
        }
        int IBaseComponent.Left
        {
            get { return this.Left; }
            set { this.Left = value; }
        }
        int IBaseComponent.Top
        {
            get { return this.Top; }
            set { this.Top = value; }
        }
        void IBaseComponent.Activate()
        {
            this.Activate();
        }
        void IBaseComponent.Show()
        {
            this.Show();
        }

        /// <summary>
        /// The event accessors subscribe straight to the Form's base events, so handlers attached
        /// through the interface fire as ordinary Form events.
        /// </summary>
        event EventHandler IBaseComponent.Load
        {
            add { base.Load += value; }
            remove { base.Load -= value; }
        }
        event EventHandler IBaseComponent.Shown
        {
            add { base.Shown += value; }
            remove { base.Shown -= value; }
        }
        event FormClosingEventHandler IBaseComponent.FormClosing
        {
            add { base.FormClosing += value; }
            remove { base.FormClosing -= value; }
        }
        #endregion
    }
}
