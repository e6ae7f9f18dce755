using System.Windows.Forms;

namespace Manager.View
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuMain;
        private ToolStripMenuItem miAccounts;
        private ToolStripMenuItem miEnableAccount;
        private ToolStripMenuItem miWindows;
        private ToolStripMenuItem miActions;
        private ToolStripMenuItem miBalance;
        private DataGridView gridAccounts;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private TableLayoutPanel panelAccount;
        private Label lblManagerName;
        private Label lblAccountName;
        private Label lblLicence;
        private Label lblSocialId;
        private Label lblLevel;
        private Label lblAlliance;
        private Label lblAttackCount;
        private Label lblOccupied;
        private Label lblFreeCaravans;
        private Label lblRobbery;
        private Label lblWorkers;
        private Label lblMissiles;
        private Label lblDiscountOffer;
        private Label lblSaveSector;
        private TextBox txtTroops;
        private Timer startUpTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private Label AddField(string caption, string name)
        {
            var value = new Label { AutoSize = true, Text = "-", Name = name };
            panelAccount.Controls.Add(new Label { AutoSize = true, Text = caption });
            panelAccount.Controls.Add(value);
            return value;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            menuMain = new MenuStrip();
            miAccounts = new ToolStripMenuItem("Accounts");
            miEnableAccount = new ToolStripMenuItem("Account enabled") { CheckOnClick = true, Name = "miEnableAccount" };
            miWindows = new ToolStripMenuItem("Windows");
            miActions = new ToolStripMenuItem("Actions");
            gridAccounts = new DataGridView { Name = "gridAccounts" };
            statusStrip = new StatusStrip();
            statusLabel = new ToolStripStatusLabel();
            panelAccount = new TableLayoutPanel();
            txtTroops = new TextBox();
            startUpTimer = new Timer(components) { Interval = 1000 };

            miEnableAccount.Click += (s, e) => EnableAccountMenuClicked?.Invoke(this, new Common.ResultEventArgs<bool>(miEnableAccount.Checked));
            miAccounts.DropDownOpening += (s, e) => Raise(AccountMenuOpened);
            miAccounts.DropDownItems.Add(new ToolStripMenuItem("Sign in selected accounts", null, (s, e) => Raise(SingInSelectedAccounts)));
            miAccounts.DropDownItems.Add(new ToolStripMenuItem("Sign in again", null, (s, e) => Raise(SingInRefresh)));
            miAccounts.DropDownItems.Add(miEnableAccount);
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Settings", null, (s, e) => Raise(SettingsFormOpen)));
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Save sector", null, (s, e) => Raise(SaveSectorFormOpen)));
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Accounts manager", null, (s, e) => Raise(AccountsManagerOpen)));
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Map", null, (s, e) => Raise(MapFormOpen)) { Name = "miMap" });
            miActions.DropDownItems.Add(new ToolStripMenuItem("Mark all battle results read", null, (s, e) => Raise(MarkAllBattleResultRead)) { Name = "miMarkAllBattleResultRead" });
            miActions.DropDownItems.Add(new ToolStripMenuItem("Mark all messages read", null, (s, e) => Raise(MarkAllMessagesRead)) { Name = "miMarkAllMessagesRead" });
            miActions.DropDownItems.Add(new ToolStripMenuItem("Manage database", null, (s, e) => Raise(ManageDatabaseFormOpen)) { Name = "miManageDatabase" });
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Send troops", null, (s, e) => Raise(SendTroopsFormOpen)) { Name = "miSendTroops" });
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Skills", null, (s, e) => Raise(SkillsFormOpenClick)) { Name = "miSkills" });
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Auto-buy troops", null, (s, e) => Raise(AutoBuyTroopsFormOpen)) { Name = "miAutoBuyTroops" });
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Auto-attack monsters", null, (s, e) => Raise(AutoAttackMonstersOpenClick)) { Name = "miAutoAttackMonsters" });
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Units", null, (s, e) => Raise(ViewerFormOpen)) { Name = "miUnitsViewer" });
            miActions.DropDownItems.Add(new ToolStripMenuItem("Send resources to the auto-send targets", null,
                (s, e) => AutoSendResourcesMenuClicked?.Invoke(this, new Manager.Common.ResultEventArgs<bool>(true))) { Name = "miAutoSendResources" });
            miWindows.DropDownItems.Add(new ToolStripMenuItem("Technologies", null, (s, e) => Raise(TechnologyFormOpenClick)) { Name = "miTechnologies" });
            menuMain.Items.AddRange(new ToolStripItem[] { miAccounts, miWindows, miActions });
            miBalance = new ToolStripMenuItem("Balance") { Name = "miBalance" };
            miBalance.DropDownItems.Add(new ToolStripMenuItem("Balance", null, (s, e) => Raise(BalanceClick)) { Name = "miBalanceWindow" });
            miBalance.DropDownItems.Add(new ToolStripMenuItem("Tariff plan payment", null, (s, e) => Raise(TariffPlanPaymentClick)) { Name = "miTariffPlanPayment" });
            menuMain.Items.Add(miBalance);
            menuMain.Dock = DockStyle.Top;

            statusStrip.Items.Add(statusLabel);
            statusLabel.Text = "Ready";

            panelAccount.ColumnCount = 2;
            panelAccount.Dock = DockStyle.Right;
            panelAccount.Width = 260;
            panelAccount.AutoScroll = true;
            lblManagerName = AddField("Game", "lblManagerName");
            lblAccountName = AddField("Account", "lblAccountName");
            lblSocialId = AddField("Social id", "lblSocialId");
            lblLevel = AddField("Level", "lblLevel");
            lblAlliance = AddField("Alliance", "lblAlliance");
            lblAttackCount = AddField("Attacks", "lblAttackCount");
            lblOccupied = AddField("Occupied", "lblOccupied");
            lblFreeCaravans = AddField("Free caravans", "lblFreeCaravans");
            lblRobbery = AddField("Robberies", "lblRobbery");
            lblWorkers = AddField("Workers", "lblWorkers");
            lblMissiles = AddField("Missiles", "lblMissiles");
            lblDiscountOffer = AddField("Discount offer", "lblDiscountOffer");
            lblSaveSector = AddField("Save sector", "lblSaveSector");
            lblLicence = AddField("Licence", "lblLicence");
            txtTroops.Multiline = true;
            txtTroops.ReadOnly = true;
            txtTroops.Height = 120;
            txtTroops.Width = 240;
            panelAccount.Controls.Add(txtTroops);
            panelAccount.SetColumnSpan(txtTroops, 2);

            gridAccounts.Dock = DockStyle.Fill;
            gridAccounts.ReadOnly = true;
            gridAccounts.AllowUserToAddRows = false;
            gridAccounts.AllowUserToDeleteRows = false;
            gridAccounts.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridAccounts.RowHeadersVisible = false;
            gridAccounts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "Login", HeaderText = "Login", DataPropertyName = "Login" });
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", HeaderText = "Name", DataPropertyName = "Name" });
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "Level", HeaderText = "Level", DataPropertyName = "Level" });
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "Alliance", HeaderText = "Alliance", DataPropertyName = "AllianceName" });
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "State", HeaderText = "State", DataPropertyName = "State" });
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "Status", HeaderText = "Status", DataPropertyName = "StatusText" });

            Controls.Add(gridAccounts);
            Controls.Add(panelAccount);
            Controls.Add(statusStrip);
            Controls.Add(menuMain);
            MainMenuStrip = menuMain;
            ClientSize = new System.Drawing.Size(900, 520);
            Text = "Manager";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
