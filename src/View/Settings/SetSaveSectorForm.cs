/*
 * Presents a settings view for automatic saving and sending of troops across several selected
 * accounts, with one group of controls for each mode. All state lives in the child controls: the
 * public properties read and write the check boxes, coordinate choosers and troop-kind controls
 * directly, and the form keeps no copy. Every user action on a child control is raised again as
 * one of the form's own events, with the form as sender, so a listener only deals with
 * ISetSaveSectorForm. The listener answers through RefreshAutoSaveBunkerInfo,
 * RefreshAutoSendBunkerInfo and EnableSaveButton, which only change label text and enabled flags.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Manager.Model.Entity;
using Manager.Entity.Users;
using Manager.View.Core;
using Manager.Entity.Scene.Types.Info;
using Manager.Model.WindowsSystem;
using Manager.Model.Games;
using Manager.View.CustomControls;
using CheckState = Manager.Model.WindowsSystem.CheckState;

namespace Manager.View.Settings
{
    public partial class SetSaveSectorForm : BaseComponent, ISetSaveSectorForm
    {
        private System.ComponentModel.IContainer components;
        #region Fields (FORM)
        private ChooseCoordinate coordinateChooserAutoSave;
        private Button btSave;
        private LinkLabel btBunkerAutoSave;
        private Label label1;
        private Label txtBunkerAutoSave;
        private AccountsListViewControl accountsChooser;
        private GroupBox gbAutoSave;
        private GroupBox gbAutoSend;
        private ChooseCoordinate coordinateChooserAutoSend;
        private LinkLabel btBunkerAutoSend;
        private Label txtBunkerAutoSend;
        private Label label3;
        private Label lblHelp;
        private TroopsKindCheckBoxControl troopsTypeAutoSave;
        private TroopsKindCheckBoxControl troopsTypeAutoSend;
        private Label label2;
        private Label label4;
        private CheckBox checkAutoSaveEnable;
        private CheckBox checkAutoSendEnable;
   
   #endregion
        #region Fields (DATA)
        private bool needSave;
    #endregion
        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because it creates every child control that the
        /// following lines touch; moving those lines above it would throw NullReferenceException.
        /// The coordinate and troop-kind change events are hooked here, while the link, check box
        /// and button handlers are hooked inside InitializeComponent.
        /// </summary>
        public SetSaveSectorForm()
            : base()
        {
            InitializeComponent();
            accountsChooser.AccountsMultiSelection = true;
            accountsChooser.AccountsCheckBoxes = false;

            // The label's existing Text serves as a composite format template: {0} receives the
            // shelter name and {1} the move-to-shelter name. Any other unescaped brace in that
            // text makes string.Format throw FormatException.
            lblHelp.Text = string.Format(lblHelp.Text,
                                         Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_NAME_BUNKER),
                                         Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_NAME_TO_BUNKER));
            // Both links get their caption from the game's name lookup here, replacing the text
            // set in InitializeComponent.
            btBunkerAutoSave.Text = Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_NAME_TO_BUNKER);
            btBunkerAutoSend.Text = Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_NAME_TO_BUNKER);
            coordinateChooserAutoSave.BaseNoteChanged += new EventHandler(coordinateChooserAutoSave_BaseNoteChanged);
            coordinateChooserAutoSend.BaseNoteChanged += new EventHandler(coordinateChooserAutoSend_BaseNoteChanged);
            troopsTypeAutoSave.TroopsKindsChanged += new EventHandler(troopsTypeAutoSave_TroopsKindsChanged);
            troopsTypeAutoSend.TroopsKindsChanged += new EventHandler(troopsTypeAutoSend_TroopsKindsChanged);
        }
        #endregion
        #region Properties
        /// <summary>
        /// This form reports no mediator types: the getter yields null, not an empty list.
        /// </summary>
        public override IList<Type> Mediators
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Reading and writing are not symmetric. Reading returns the chooser's Items, while
        /// writing hands the list to AddAccounts with false as its second argument, so the value
        /// read back is whatever AddAccounts left in Items.
        /// </summary>
        public List<AccountItem> SelectedAccounts
        {
            get
            {
                return accountsChooser.Items;
            }
            set
            {
                accountsChooser.AddAccounts(value, false);
            }
        }
        /// <summary>
        /// Exposes the chooser control itself, not just its selection, so a listener can work with
        /// it directly.
        /// </summary>
        public ChooseCoordinate CoordinateChooserAutoSave
        {
            get
            {
                return coordinateChooserAutoSave;
            }
        }
        public ChooseCoordinate CoordinateChooserAutoSend
        {
            get
            {
                return coordinateChooserAutoSend;
            }
        }
        /// <summary>
        /// Assigning a different value changes Checked and raises CheckedChanged, which in turn
        /// raises AutoSaveEnableChanged, so values loaded from code also reach listeners; assigning
        /// the current value raises nothing.
        /// </summary>
        public bool AutoSaveEnable
        {
            get
            {
                return checkAutoSaveEnable.Checked;
            }
            set
            {
                checkAutoSaveEnable.Checked = value;
            }
        }

        public bool AutoSendEnable
        {
            get
            {
                return checkAutoSendEnable.Checked;
            }
            set
            {
                checkAutoSendEnable.Checked = value;
            }
        }

        /// <summary>
        /// Passes straight through to the chooser's SelectedItem, so a read always reflects the
        /// current selection.
        /// </summary>
        public BaseNote AutoSaveBaseNote
        {
            get
            {
                return coordinateChooserAutoSave.SelectedItem;
            }
            set
            {
                coordinateChooserAutoSave.SelectedItem = value; 
            }
        }

        public BaseNote AutoSendBaseNote
        {
            get
            {
                return coordinateChooserAutoSend.SelectedItem;
            }
            set
            {
                coordinateChooserAutoSend.SelectedItem = value;
            }
        }
        /// <summary>
        /// CheckState here is the alias for the model's type, not the Windows Forms enum. Both
        /// troop-kind controls are created with TriState set, and the dictionary goes to and from
        /// the control unchanged.
        /// </summary>
        public Dictionary<TroopsKindId, CheckState> AutoSaveTroopsKinds 
        {
            get
            {
                return troopsTypeAutoSave.TroopsKinds;
            }
            set
            {
                troopsTypeAutoSave.TroopsKinds = value;
            }
        }
        public Dictionary<TroopsKindId, CheckState> AutoSendTroopsKinds
        {
            get
            {
                return troopsTypeAutoSend.TroopsKinds;
            }
            set
            {
                troopsTypeAutoSend.TroopsKinds = value;
            }
        }
        #endregion
        #region Methods (INTERFACE)
        /// <summary>
        /// true shows the in-shelter text and disables the link, since there is nothing left to
        /// move; false shows the out-of-shelter text and enables it. Example:
        /// RefreshAutoSaveBunkerInfo(false) leaves btBunkerAutoSave clickable, and a click then
        /// raises AutoSaveToBunkerClicked.
        /// </summary>
        public void RefreshAutoSaveBunkerInfo(bool value)
        {
            txtBunkerAutoSave.Text = (value ? Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_IN_FORCE_IN_BUNKER) : Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_OUT_FORCE_IN_BUNKER));
            btBunkerAutoSave.Enabled = !value;
        }
        /// <summary>
        /// Same rule as the auto-save variant, applied to the auto-send group's label and link.
        /// </summary>
        public void RefreshAutoSendBunkerInfo(bool value)
        {
            txtBunkerAutoSend.Text = (value ? Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_IN_FORCE_IN_BUNKER) : Game.Instance.GetName(Game.Names.COMPONENT_SETSAVESECTOR_OUT_FORCE_IN_BUNKER));
            btBunkerAutoSend.Enabled = !value;
        }


        /// <summary>
        /// The listener decides when saving is allowed; the form only applies the flag.
        /// </summary>
        public void EnableSaveButton(bool value)
        {
            btSave.Enabled = value;
        }
        #endregion
        #region Events (CONTROL)
        #region COORDINATE
        /// <summary>
        /// Each handler below follows one pattern: check for subscribers, then raise the form's
        /// event with this as sender and the original arguments, so listeners never see the inner
        /// control. Without the null check, a change with no subscriber would throw
        /// NullReferenceException.
        /// </summary>
        private void coordinateChooserAutoSave_BaseNoteChanged(object sender, EventArgs e)
        {
            if (AutoSaveBaseNoteChanged != null)
                AutoSaveBaseNoteChanged(this, e);
        }
        private void coordinateChooserAutoSend_BaseNoteChanged(object sender, EventArgs e)
        {
            if (AutoSendBaseNoteChanged != null)
                AutoSendBaseNoteChanged(this, e);
        }
        #endregion
        #region BUNKER
        /// <summary>
        /// The LinkLabelLinkClickedEventArgs pass on typed as plain EventArgs; a listener that
        /// needs the clicked link must cast them back.
        /// </summary>
        private void btBunkerAutoSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AutoSaveToBunkerClicked != null)
                AutoSaveToBunkerClicked(this, e);
        }
        private void btBunkerAutoSend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AutoSendToBunkerClicked != null)
                AutoSendToBunkerClicked(this, e);
        }
        #endregion
        #region TROOPS KIND
        private void troopsTypeAutoSave_TroopsKindsChanged(object sender, EventArgs e)
        {
            if (AutoSaveTroopsKindsChanged != null)
                AutoSaveTroopsKindsChanged(this, e);
        }

        private void troopsTypeAutoSend_TroopsKindsChanged(object sender, EventArgs e)
        {
            if (AutoSendTroopsKindsChanged != null)
                AutoSendTroopsKindsChanged(this, e);
        }
        #endregion
        #region ACCOUNTS
        private void accountsChooser_SelectedAccountsChanged(object sender, EventArgs e)
        {
            if (SelectedAccountsChanged != null)
                SelectedAccountsChanged(this, e);
        }
        #endregion
        #region SAVE
        /// <summary>
        /// The click gathers and checks no values; a subscriber to Save has to read them through
        /// the public properties.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            if (Save != null)
                Save(this, e);
        }
        #endregion
        #region ENABLE
        /// <summary>
        /// Fires both for user clicks and for assignments through AutoSaveEnable.
        /// </summary>
        private void checkAutoSaveEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (AutoSaveEnableChanged != null)
                AutoSaveEnableChanged(this, e);
        }

        private void checkAutoSendEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (AutoSendEnableChanged != null)
                AutoSendEnableChanged(this, e);
        }
        #endregion
        #endregion
        #region Event handlers (OTHER)
        /// <summary>
        /// All of these events carry the form as sender, never the child control that started them.
        /// </summary>
        public event EventHandler SelectedAccountsChanged;
        public event EventHandler AutoSaveToBunkerClicked;
        public event EventHandler AutoSaveBaseNoteChanged;
        public event EventHandler AutoSaveTroopsKindsChanged;

        public event EventHandler AutoSendToBunkerClicked;
        public event EventHandler AutoSendBaseNoteChanged;
        public event EventHandler AutoSendTroopsKindsChanged;

        public event EventHandler AutoSaveEnableChanged;
        public event EventHandler AutoSendEnableChanged;

        public event EventHandler Save;
        #endregion
        #region Other
        #region EX Dispose(bool disposing)
        /// <summary>
        /// Child components in the container are disposed only when disposing is true; when
        /// disposing is false, only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region EX InitializeComponent()
        // ----------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.gbAutoSave = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.troopsTypeAutoSave = new Manager.View.CustomControls.TroopsKindCheckBoxControl();
            this.coordinateChooserAutoSave = new Manager.View.CustomControls.ChooseCoordinate();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btSave = new System.Windows.Forms.Button();
            this.btBunkerAutoSave = new System.Windows.Forms.LinkLabel();
            this.txtBunkerAutoSave = new System.Windows.Forms.Label();
            this.accountsChooser = new Manager.View.CustomControls.AccountsListViewControl();
            this.gbAutoSend = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBunkerAutoSend = new System.Windows.Forms.Label();
            this.btBunkerAutoSend = new System.Windows.Forms.LinkLabel();
            this.troopsTypeAutoSend = new Manager.View.CustomControls.TroopsKindCheckBoxControl();
            this.coordinateChooserAutoSend = new Manager.View.CustomControls.ChooseCoordinate();
            this.lblHelp = new System.Windows.Forms.Label();
            this.checkAutoSaveEnable = new System.Windows.Forms.CheckBox();
            this.checkAutoSendEnable = new System.Windows.Forms.CheckBox();
            this.gbAutoSave.SuspendLayout();
            this.gbAutoSend.SuspendLayout();
            this.SuspendLayout();

            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";

            this.troopsTypeAutoSave.Location = new System.Drawing.Point(3, 100);
            this.troopsTypeAutoSave.Name = "troopsTypeAutoSave";
            this.troopsTypeAutoSave.TabIndex = 11;
            this.troopsTypeAutoSave.TriState = true;

            this.coordinateChooserAutoSave.AutoSize = true;
            this.coordinateChooserAutoSave.Location = new System.Drawing.Point(3, 44);
            this.coordinateChooserAutoSave.Name = "coordinateChooserAutoSave";
            this.coordinateChooserAutoSave.Size = new System.Drawing.Size(158, 48);
            this.coordinateChooserAutoSave.TabIndex = 3;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 31);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "label3";

            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";

            this.btSave.Location = new System.Drawing.Point(6, 170);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(152, 23);
            this.btSave.TabIndex = 7;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);

            this.btBunkerAutoSave.AutoSize = true;
            this.btBunkerAutoSave.Location = new System.Drawing.Point(7, 155);
            this.btBunkerAutoSave.Name = "btBunkerAutoSave";
            this.btBunkerAutoSave.Size = new System.Drawing.Size(80, 16);
            this.btBunkerAutoSave.TabIndex = 11;
            this.btBunkerAutoSave.TabStop = true;
            this.btBunkerAutoSave.Text = "В б52";
            this.btBunkerAutoSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btBunkerAutoSave_LinkClicked);

            this.txtBunkerAutoSave.AutoSize = true;
            this.txtBunkerAutoSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBunkerAutoSave.ForeColor = System.Drawing.Color.OliveDrab;
            this.txtBunkerAutoSave.Location = new System.Drawing.Point(7, 141);
            this.txtBunkerAutoSave.Name = "txtBunkerAutoSave";
            this.txtBunkerAutoSave.Size = new System.Drawing.Size(126, 16);
            this.txtBunkerAutoSave.TabIndex = 10;
            this.txtBunkerAutoSave.Text = "info рунтур";

            this.accountsChooser.Location = new System.Drawing.Point(4, 3);
            this.accountsChooser.Name = "accountsChooser";
            this.accountsChooser.Size = new System.Drawing.Size(162, 65);
            this.accountsChooser.TabIndex = 0;
            this.accountsChooser.SelectedAccountsChanged += new System.EventHandler(this.accountsChooser_SelectedAccountsChanged);

            this.gbAutoSave.Controls.Add(this.label2);
            this.gbAutoSave.Controls.Add(this.troopsTypeAutoSave);
            this.gbAutoSave.Controls.Add(this.coordinateChooserAutoSave);
            this.gbAutoSave.Controls.Add(this.label3);
            this.gbAutoSave.Controls.Add(this.label1);
            this.gbAutoSave.Controls.Add(this.btBunkerAutoSave);
            this.gbAutoSave.Controls.Add(this.txtBunkerAutoSave);
            this.gbAutoSave.Controls.Add(this.checkAutoSaveEnable);
            this.gbAutoSave.Controls.Add(this.btSave);
            this.gbAutoSave.Location = new System.Drawing.Point(3, 72);
            this.gbAutoSave.Name = "gbAutoSave";
            this.gbAutoSave.Size = new System.Drawing.Size(164, 196);
            this.gbAutoSave.TabIndex = 6;
            this.gbAutoSave.TabStop = false;
            this.gbAutoSave.Text = "Автосохранение";

            this.gbAutoSend.Controls.Add(this.label4);
            this.gbAutoSend.Controls.Add(this.txtBunkerAutoSend);
            this.gbAutoSend.Controls.Add(this.btBunkerAutoSend);
            this.gbAutoSend.Controls.Add(this.troopsTypeAutoSend);
            this.gbAutoSend.Controls.Add(this.coordinateChooserAutoSend);
            this.gbAutoSend.Controls.Add(this.checkAutoSendEnable);
            this.gbAutoSend.Location = new System.Drawing.Point(173, 72);
            this.gbAutoSend.Name = "gbAutoSend";
            this.gbAutoSend.Size = new System.Drawing.Size(165, 196);
            this.gbAutoSend.TabIndex = 7;
            this.gbAutoSend.TabStop = false;
            this.gbAutoSend.Text = "Автоавка";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 20;
            this.label4.Text = "в бункер";

            this.txtBunkerAutoSend.AutoSize = true;
            this.txtBunkerAutoSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBunkerAutoSend.ForeColor = System.Drawing.Color.OliveDrab;
            this.txtBunkerAutoSend.Location = new System.Drawing.Point(6, 141);
            this.txtBunkerAutoSend.Name = "txtBunkerAutoSend";
            this.txtBunkerAutoSend.Size = new System.Drawing.Size(126, 16);
            this.txtBunkerAutoSend.TabIndex = 19;
            this.txtBunkerAutoSend.Text = "info рунтур";

            this.btBunkerAutoSend.AutoSize = true;
            this.btBunkerAutoSend.Location = new System.Drawing.Point(6, 155);
            this.btBunkerAutoSend.Name = "btBunkerAutoSend";
            this.btBunkerAutoSend.Size = new System.Drawing.Size(0, 13);
            this.btBunkerAutoSend.TabIndex = 18;
            this.btBunkerAutoSend.TabStop = true;
            this.btBunkerAutoSend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btBunkerAutoSend_LinkClicked);

            this.troopsTypeAutoSend.Location = new System.Drawing.Point(6, 98);
            this.troopsTypeAutoSend.Name = "troopsTypeAutoSend";
            this.troopsTypeAutoSend.Size = new System.Drawing.Size(142, 40);
            this.troopsTypeAutoSend.TabIndex = 17;
            this.troopsTypeAutoSend.TriState = true;

            this.coordinateChooserAutoSend.BaseNote = null;
            this.coordinateChooserAutoSend.Location = new System.Drawing.Point(6, 42);
            this.coordinateChooserAutoSend.Name = "coordinateChooserAutoSend";
            this.coordinateChooserAutoSend.SelectedItem = null;
            this.coordinateChooserAutoSend.Size = new System.Drawing.Size(156, 48);
            this.coordinateChooserAutoSend.TabIndex = 16;

            this.lblHelp.AutoSize = true;
            this.lblHelp.Location = new System.Drawing.Point(30, 269);
            this.lblHelp.MaximumSize = new System.Drawing.Size(320, 200);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(0, 13);
            this.lblHelp.TabIndex = 8;

            this.checkAutoSaveEnable.AutoSize = true;
            this.checkAutoSaveEnable.Location = new System.Drawing.Point(14, 20);
            this.checkAutoSaveEnable.Name = "checkAutoSaveEnable";
            this.checkAutoSaveEnable.Size = new System.Drawing.Size(63, 17);
            this.checkAutoSaveEnable.TabIndex = 26;
            this.checkAutoSaveEnable.Text = "Активно";
            this.checkAutoSaveEnable.UseVisualStyleBackColor = true;
            this.checkAutoSaveEnable.CheckedChanged += new System.EventHandler(this.checkAutoSaveEnable_CheckedChanged);

            this.checkAutoSendEnable.AutoSize = true;
            this.checkAutoSendEnable.Location = new System.Drawing.Point(23, 19);
            this.checkAutoSendEnable.Name = "checkAutoSendEnable";
            this.checkAutoSendEnable.Size = new System.Drawing.Size(63, 17);
            this.checkAutoSendEnable.TabIndex = 27;
            this.checkAutoSendEnable.Text = "Активно";
            this.checkAutoSendEnable.UseVisualStyleBackColor = true;
            this.checkAutoSendEnable.CheckedChanged += new System.EventHandler(this.checkAutoSendEnable_CheckedChanged);

            this.Size = new System.Drawing.Size(350, 300);
            this.Controls.Add(this.accountsChooser);
            this.Controls.Add(this.gbAutoSend);
            this.Controls.Add(this.gbAutoSave);
            this.Controls.Add(this.lblHelp);
            this.gbAutoSave.ResumeLayout(false);
            this.gbAutoSave.PerformLayout();
            this.gbAutoSend.ResumeLayout(false);
            this.gbAutoSend.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        // ----------------------------------------------------------------------
        #endregion
        #endregion
    }
}
