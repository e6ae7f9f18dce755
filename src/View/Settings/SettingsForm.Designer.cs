using System.Windows.Forms;
using Manager.View.CustomControls;

namespace Manager.View.Settings
{
    partial class SettingsForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private static FlowLayoutPanel Column(params Control[] controls)
        {
            var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Dock = DockStyle.Fill };
            panel.Controls.AddRange(controls);
            return panel;
        }

        private static FlowLayoutPanel Row(params Control[] controls)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            panel.Controls.AddRange(controls);
            return panel;
        }

        private static Label Caption(string text)
        {
            return new Label { Text = text, AutoSize = true };
        }

        private static NumericUpDown Number(int maximum)
        {
            return new NumericUpDown { Maximum = maximum, Width = 80 };
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            errorProvider1 = new ErrorProvider(components);
            openFileDialog = new OpenFileDialog();
            tabControl = new TabControl { Dock = DockStyle.Fill };

            // Common: sound, start options.
            tabPageMain = new TabPage("Common");
            checkOpenMinimized = new CheckBox { Text = "Open minimized", AutoSize = true };
            checkSortAccountByProxy = new CheckBox { Text = "Sort accounts by proxy", AutoSize = true };
            checkGarbageCollection = new CheckBox { Text = "Garbage collection", AutoSize = true };
            checkSoundAttack = new CheckBox { Text = "Sound on attack", AutoSize = true };
            groupSound = new GroupBox { Text = "Attack sound", Width = 420, Height = 120 };
            txtAlertSound = new TextBox { Width = 240, ReadOnly = true };
            btSetAlertSound = new Button { Text = "..." , Width = 30 };
            btStandartAlertSound = new Button { Text = "Standard", AutoSize = true };
            btPlay = new Button { Text = Lang.i.Test, AutoSize = true };
            label9 = Caption("Volume");
            trackBarSoundVolume = new TrackBar { Maximum = 500, TickFrequency = 50, Width = 200 };
            label10 = Caption("File");
            btSetAlertSound.Click += btSetAlertSound_Click;
            btStandartAlertSound.Click += btStandartAlertSound_Click;
            btPlay.Click += btPlay_Click;
            trackBarSoundVolume.Scroll += trackBarSoundVolume_Scroll;
            groupSound.Controls.Add(Column(Row(label10, txtAlertSound, btSetAlertSound), Row(btStandartAlertSound, btPlay), Row(label9, trackBarSoundVolume)));
            tabPageMain.Controls.Add(Column(checkOpenMinimized, checkSortAccountByProxy, checkGarbageCollection, checkSoundAttack, groupSound));

            // Network: proxy, social network login.
            tabPageNetwork = new TabPage("Network");
            gbProxy = new GroupBox { Text = "Proxy", Width = 420, Height = 170 };
            comboProxy = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            lProxyName = Caption("Address");
            txtProxyName = new TextBox { Width = 200 };
            lProxyPort = Caption("Port");
            txtProxyPort = new TextBox { Width = 80 };
            lProxyLogin = Caption("Login");
            txtProxyLogin = new TextBox { Width = 200 };
            lProxyPassword = Caption("Password");
            txtProxyPassword = new TextBox { Width = 200, UseSystemPasswordChar = true };
            comboProxy.SelectedIndexChanged += comboProxy_SelectedIndexChanged;
            gbProxy.Controls.Add(Column(comboProxy, Row(lProxyName, txtProxyName, lProxyPort, txtProxyPort), Row(lProxyLogin, txtProxyLogin), Row(lProxyPassword, txtProxyPassword)));
            checkUseProxyForAuthRequest = new CheckBox { Text = "Use the proxy for sign-in requests", AutoSize = true };
            lblUseProxyForAuthRequest = new Label { Text = "The social network signs in through the proxy", AutoSize = true, Visible = false };
            checkPeriodicLoginSocialNetwork = new CheckBox { Text = "Sign in to the social network periodically", AutoSize = true };
            nudPeriodicLoginPeriod = Number(1440);
            nudPeriodicLoginPeriod.Increment = 5;
            lblPeriodicLoginPeriodMin = Caption("min");
            checkPeriodicLoginSocialNetwork.CheckedChanged += checkPeriodicLoginSocialNetwork_CheckedChanged;
            nudPeriodicLoginPeriod.ValueChanged += nudPeriod_ValueChanged;
            lblTimeoutBetweenSocialNetworkRequests1 = Caption("Pause between social network requests");
            nudTimeoutBetweenSocialNetworkRequests = Number(600);
            lblTimeoutBetweenSocialNetworkRequests2 = Caption("s");
            tabPageNetwork.Controls.Add(Column(gbProxy, checkUseProxyForAuthRequest, lblUseProxyForAuthRequest,
                Row(checkPeriodicLoginSocialNetwork, nudPeriodicLoginPeriod, lblPeriodicLoginPeriodMin),
                Row(lblTimeoutBetweenSocialNetworkRequests1, nudTimeoutBetweenSocialNetworkRequests, lblTimeoutBetweenSocialNetworkRequests2)));

            // Auto-save of the troops before an attack.
            tabPageAutoSave = new TabPage("Auto-save");
            checkAutoSaveEnable = new CheckBox { Text = "Save the troops before an attack", AutoSize = true };
            checkAutoSaveNonControlledAttacks = new CheckBox { Text = "Also before attacks that are not controlled", AutoSize = true };
            checkAutoSaveEnableReturnAfterAttack = new CheckBox { Text = "Return the troops after the attack", AutoSize = true };
            label1 = Caption("Save");
            numAutoSavePeriodSecToAttack = Number(3600000);
            numAutoSavePeriodSecToAttack.Increment = 1000;
            label2 = Caption("ms before the attack");
            label3 = Caption("");
            checkAutoSaveEnable.CheckedChanged += checkAutoSaveEnable_CheckedChanged;
            tabPageAutoSave.Controls.Add(Column(checkAutoSaveEnable, checkAutoSaveNonControlledAttacks, checkAutoSaveEnableReturnAfterAttack, Row(label1, numAutoSavePeriodSecToAttack, label2), label3));

            // Friends list.
            tabPageFriend = new TabPage("Friends");
            label4 = Caption("Friend");
            txtAddFriend = new TextBox { Width = 200 };
            btAddFriend = new Button { Text = "Add", AutoSize = true, Enabled = false };
            btDeleteFriend = new Button { Text = "Delete", AutoSize = true };
            lstFriendsList = new ListView { View = System.Windows.Forms.View.Details, FullRowSelect = true, Width = 400, Height = 250 };
            columnHeader1 = new ColumnHeader { Text = "#", Width = 40 };
            lstFriendsList.Columns.Add(columnHeader1);
            lstFriendsList.Columns.Add("Name", 340);
            label5 = Caption("");
            txtAddFriend.TextChanged += txtAddFriend_TextChanged;
            btAddFriend.Click += btAddFriend_Click;
            btDeleteFriend.Click += btDeleteFriend_Click;
            tabPageFriend.Controls.Add(Column(Row(label4, txtAddFriend, btAddFriend, btDeleteFriend), lstFriendsList, label5));

            // Robbery: cancel period and the reset of the robbery limit.
            tabPageRobbery = new TabPage("Robbery");
            label6 = Caption("Cancel the resources after");
            nudCancelResourcesPeriodSeconds = Number(86400);
            label7 = Caption("s");
            label8 = Caption("Reset the robbery limit of the checked accounts with");
            groupBox1 = new GroupBox { Text = "Reset limit", Width = 420, Height = 230 };
            selectResetLimitResource = new SelectResetLimitResource { Width = 200, Height = 24 };
            accountsResetLimit = new AccountsListViewControl { Width = 200, Height = 150, AccountsCheckBoxes = true };
            groupBox1.Controls.Add(Column(label8, selectResetLimitResource, accountsResetLimit));
            tabPageRobbery.Controls.Add(Column(Row(label6, nudCancelResourcesPeriodSeconds, label7), groupBox1));

            // Timers and the night mode.
            tabPageTimers = new TabPage("Timers");
            label11 = Caption("Pause between sign-in requests");
            nudTimeoutBetweenLoginRequests = Number(600);
            label12 = Caption("s");
            label13 = Caption("Timer manager period");
            nudTimerManagerPeriodMinutes = Number(100000);
            label14 = Caption("s");
            label15 = Caption("Timer manager delay");
            nudTimerManagerDelayPeriodSeconds = Number(100000);
            label16 = Caption("s");
            label17 = Caption("");
            label18 = Caption("");
            label19 = Caption("");
            label20 = Caption("");
            groupNight = new GroupBox { Text = "Night mode", Width = 420, Height = 90 };
            checkNightMode = new CheckBox { Text = "Night mode", AutoSize = true };
            label21 = Caption("from");
            nudNightModeFrom = Number(23);
            label22 = Caption("to");
            nudNightModeTo = Number(23);
            label23 = Caption("h");
            label24 = Caption("");
            label25 = Caption("");
            label26 = Caption("");
            groupNight.Controls.Add(Column(checkNightMode, Row(label21, nudNightModeFrom, label22, nudNightModeTo, label23)));
            tabPageTimers.Controls.Add(Column(Row(label11, nudTimeoutBetweenLoginRequests, label12), Row(label13, nudTimerManagerPeriodMinutes, label14),
                Row(label15, nudTimerManagerDelayPeriodSeconds, label16), groupNight));

            // Alliances.
            tabPageAlliances = new TabPage("Alliances");
            groupBoxAllianceHelp = new GroupBox { Text = "Alliance help", Width = 420, Height = 60 };
            checkBoxAllianceHelpEnabled = new CheckBox { Text = "Help the alliance", AutoSize = true };
            groupBoxAllianceHelp.Controls.Add(Column(checkBoxAllianceHelpEnabled));
            tabPageAlliances.Controls.Add(Column(groupBoxAllianceHelp));

            // Game client.
            tabPageGameClient = new TabPage("Game client");
            groupBoxGameClient = new GroupBox { Text = "Game client", Width = 420, Height = 170 };
            radioButtonGameClientExternalBrowser = new RadioButton { Text = "External browser", AutoSize = true, Checked = true };
            radioButtonGameClientCefBrowser = new RadioButton { Text = "CEF browser", AutoSize = true };
            txtCefBrowserPath = new TextBox { Width = 300, Visible = false };
            btCefBrowserPath = new Button { Text = "...", Width = 30, Visible = false };
            lblCefBrowserPathComment = new Label { Text = "Path of the CEF browser", AutoSize = true, Visible = false };
            linkCefBrowser = new LinkLabel { AutoSize = true };
            radioButtonGameClientCefBrowser.CheckedChanged += radioButtonGameClientCefBrowser_CheckedChanged;
            btCefBrowserPath.Click += btCefBrowserPath_Click;
            linkCefBrowser.LinkClicked += linkCefBrowser_LinkClicked;
            groupBoxGameClient.Controls.Add(Column(radioButtonGameClientExternalBrowser, radioButtonGameClientCefBrowser, lblCefBrowserPathComment,
                Row(txtCefBrowserPath, btCefBrowserPath), linkCefBrowser));
            tabPageGameClient.Controls.Add(Column(groupBoxGameClient));

            tabControl.TabPages.AddRange(new[] { tabPageMain, tabPageNetwork, tabPageAutoSave, tabPageFriend, tabPageRobbery, tabPageTimers, tabPageAlliances, tabPageGameClient });

            btOk = new Button { Text = "OK", AutoSize = true };
            btCancel = new Button { Text = "Cancel", AutoSize = true };
            btOk.Click += btOk_Click;
            btCancel.Click += btCancel_Click;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { btCancel, btOk });

            Controls.Add(tabControl);
            Controls.Add(buttons);
            AcceptButton = btOk;
            CancelButton = btCancel;
            ClientSize = new System.Drawing.Size(480, 440);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings";
        }
    }
}
