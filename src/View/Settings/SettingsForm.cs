using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Manager.Model.Entity;
using Manager.Model.Entity.Limits;
using Manager.Model.Networks;
using Manager.View.Core;
using Manager.View.CustomControls;
using PVS.AVPlayer;

namespace Manager.View.Settings
{
    public partial class SettingsForm : BaseComponent, ISettingsForm
    {
        private string alertSoundPath = String.Empty;
        private List<string> _friends = new List<string>();
        private EventHandler saveResetLimitMode;
        private EventHandler saveSettings;
        private Player player;
        private string reservedText;

        private System.ComponentModel.IContainer components;
        private GroupBox gbProxy;
        private Label lProxyPassword;
        private Label lProxyLogin;
        private TextBox txtProxyPassword;
        private TextBox txtProxyLogin;
        private TextBox txtProxyPort;
        private Label lProxyPort;
        private TextBox txtProxyName;
        private Label lProxyName;
        private ComboBox comboProxy;
        private TabControl tabControl;
        private TabPage tabPageNetwork;
        private Button btOk;
        private Button btCancel;
        private TabPage tabPageAutoSave;
        private CheckBox checkAutoSaveEnableReturnAfterAttack;
        private CheckBox checkAutoSaveNonControlledAttacks;
        private CheckBox checkAutoSaveEnable;
        private Label label1;
        private Label label2;
        private NumericUpDown numAutoSavePeriodSecToAttack;
        private Label label3;
        private TabPage tabPageMain;
        private CheckBox checkSoundAttack;
        private TabPage tabPageFriend;
        private ListView lstFriendsList;
        private TextBox txtAddFriend;
        private Button btDeleteFriend;
        private Button btAddFriend;
        private ColumnHeader columnHeader1;
        private Label label4;
        private ErrorProvider errorProvider1;
        private Label label5;
        private CheckBox checkOpenMinimized;
        private TabPage tabPageRobbery;
        private Label label8;
        private Label label6;
        private Label label7;
        private NumericUpDown nudCancelResourcesPeriodSeconds;
        private Label lblUseProxyForAuthRequest;
        private CheckBox checkUseProxyForAuthRequest;
        private GroupBox groupSound;
        private Label label9;
        private TrackBar trackBarSoundVolume;
        private Button btSetAlertSound;
        private TextBox txtAlertSound;
        private OpenFileDialog openFileDialog;
        private Button btStandartAlertSound;
        private Button btPlay;
        private Label label10;
        private CheckBox checkGarbageCollection;
        private Label lblPeriodicLoginPeriodMin;
        private NumericUpDown nudPeriodicLoginPeriod;
        private CheckBox checkPeriodicLoginSocialNetwork;
        private GroupBox groupBox1;
        private AccountsListViewControl accountsResetLimit;
        private SelectResetLimitResource selectResetLimitResource;
        private Label lblTimeoutBetweenSocialNetworkRequests2;
        private Label lblTimeoutBetweenSocialNetworkRequests1;
        private NumericUpDown nudTimeoutBetweenSocialNetworkRequests;
        private Label label11;
        private TabPage tabPageTimers;
        private Label label12;
        private Label label13;
        private NumericUpDown nudTimeoutBetweenLoginRequests;
        private Label label14;
        private Label label15;
        private NumericUpDown nudTimerManagerPeriodMinutes;
        private Label label16;
        private Label label17;
        private NumericUpDown nudTimerManagerDelayPeriodSeconds;
        private Label label20;
        private Label label19;
        private Label label18;
        private GroupBox groupNight;
        private Label label22;
        private Label label21;
        private CheckBox checkNightMode;
        private Label label23;
        private NumericUpDown nudNightModeTo;
        private NumericUpDown nudNightModeFrom;
        private Label label25;
        private Label label24;
        private Label label26;
        private CheckBox checkSortAccountByProxy;
        private TabPage tabPageAlliances;
        private GroupBox groupBoxAllianceHelp;
        private CheckBox checkBoxAllianceHelpEnabled;
        private TabPage tabPageGameClient;
        private GroupBox groupBoxGameClient;
        private RadioButton radioButtonGameClientExternalBrowser;
        private RadioButton radioButtonGameClientCefBrowser;
        private TextBox txtCefBrowserPath;
        private Button btCefBrowserPath;
        private Label lblCefBrowserPathComment;
        private LinkLabel linkCefBrowser;

        public SettingsForm()
        {
            InitializeComponent();
            FillComboProxy();

            accountsResetLimit.CheckedAccountsChanged += accountsResetLimit_CheckedAccountsChanged;
            selectResetLimitResource.SelectedChanged += selectResetLimitResource_SelectedChanged;
        }

        public event EventHandler SaveResetLimitMode
        {
            add
            {
                saveResetLimitMode += value;
            }
            remove
            {
                saveResetLimitMode -= value;
            }
        }
        public event EventHandler SaveSettings
        {
            add
            {
                saveSettings += value;
            }
            remove
            {
                saveSettings -= value;
            }
        }

        #region ISettingsForm Members

        public override IList<Type> Mediators
        {
            get { return null; }
        }

        public bool SoundAttackEnabled
        {
            get { return checkSoundAttack.Checked; }
            set { checkSoundAttack.Checked = value; }
        }

        public string SoundAttackFilePath
        {
            get { return alertSoundPath; }
            set { txtAlertSound.Text = alertSoundPath = value; }
        }

        public int SoundAttackVolume
        {
            get { return trackBarSoundVolume.Value; }
            set { trackBarSoundVolume.Value = value; }
        }

        public bool SocialNetworkPeriodicLoginEnable
        {
            get { return checkPeriodicLoginSocialNetwork.Checked; }
            set { checkPeriodicLoginSocialNetwork.Checked = value; }
        }

        public int SocialNetworkPeriodicLoginPeriod
        {
            get { return Convert.ToInt32(nudPeriodicLoginPeriod.Value); }
            set { nudPeriodicLoginPeriod.Value = value; }
        }

        public bool OpenMinimized
        {
            get { return checkOpenMinimized.Checked; }
            set { checkOpenMinimized.Checked = value; }
        }

        public bool SortAccountsByProxy
        {
            get { return checkSortAccountByProxy.Checked; }
            set { checkSortAccountByProxy.Checked = value; }
        }

        public bool GarbageCollection
        {
            get { return checkGarbageCollection.Checked; }
            set { checkGarbageCollection.Checked = value; }
        }

        public ProxyEnableEnum ProxyEnable
        {
            get { return ConvertIndexToProxyEnableEnum(comboProxy.SelectedIndex); }
            set { SetComboBoxSelectedIndex(comboProxy, ConvertProxyEnableEnumToIndex(value)); }
        }

        private void SetComboBoxSelectedIndex(ComboBox comboBox, int value)
        {
            comboBox.SelectedIndex = value;
        }

        private int ConvertProxyEnableEnumToIndex(ProxyEnableEnum value)
        {
            switch (value)
            {
                case ProxyEnableEnum.UserProxyEnable:
                    return 1;
                case ProxyEnableEnum.ProxyDisable:
                    return 2;
                default:
                    return 0;
            }
        }

        private ProxyEnableEnum ConvertIndexToProxyEnableEnum(int index)
        {
            switch (index)
            {
                case 1:
                    return ProxyEnableEnum.UserProxyEnable;
                case 2:
                    return ProxyEnableEnum.ProxyDisable;
                default:
                    return ProxyEnableEnum.SystemProxyEnable;
            }
        }

        public string ProxyName
        {
            get { return txtProxyName.Text; }
            set { txtProxyName.Text = value; }
        }

        public int ProxyPort
        {
            get
            {
                int port;
                return int.TryParse(txtProxyPort.Text, out port) ? port : 0;
            }
            set { txtProxyPort.Text = value.ToString(); }
        }

        public string ProxyLogin
        {
            get { return txtProxyLogin.Text; }
            set { txtProxyLogin.Text = value; }
        }

        public string ProxyPassword
        {
            get { return txtProxyPassword.Text; }
            set { txtProxyPassword.Text = value; }
        }

        public bool AutoSaveEnable
        {
            get { return checkAutoSaveEnable.Checked; }
            set { checkAutoSaveEnable.Checked = value; }
        }

        public bool AutoSaveNonControlledAttacks
        {
            get { return checkAutoSaveNonControlledAttacks.Checked; }
            set { checkAutoSaveNonControlledAttacks.Checked = value; }
        }

        public int AutoSavePeriodSecToAttack
        {
            get { return Convert.ToInt32(numAutoSavePeriodSecToAttack.Value)/1000; }
            set { numAutoSavePeriodSecToAttack.Value = value*1000; }
        }

        public bool AutoSaveEnableReturnAfterAttack
        {
            get { return checkAutoSaveEnableReturnAfterAttack.Checked; }
            set { checkAutoSaveEnableReturnAfterAttack.Checked = value; }
        }

        public int RobberyCancelResourcesPeriodSeconds
        {
            get { return Convert.ToInt32(nudCancelResourcesPeriodSeconds.Value); }
            set { nudCancelResourcesPeriodSeconds.Value = value; }
        }

        public bool UseProxyForAuthRequest
        {
            get { return checkUseProxyForAuthRequest.Checked; }
            set { checkUseProxyForAuthRequest.Checked = value; }
        }

        public int TimeoutBetweenSocialNetworkRequests
        {
            get { return Convert.ToInt32(nudTimeoutBetweenSocialNetworkRequests.Value); }
            set { nudTimeoutBetweenSocialNetworkRequests.Value = value; }
        }

        public int TimeoutBetweenLoginRequests
        {
            get { return Convert.ToInt32(nudTimeoutBetweenLoginRequests.Value); }
            set { nudTimeoutBetweenLoginRequests.Value = value; }
        }

        public int TimerManagerPeriodSeconds
        {
            get { return Convert.ToInt32(nudTimerManagerPeriodMinutes.Value); }
            set { nudTimerManagerPeriodMinutes.Value = value; }
        }

        public int TimerManagerDelayPeriodSeconds
        {
            get { return Convert.ToInt32(nudTimerManagerDelayPeriodSeconds.Value); }
            set { nudTimerManagerDelayPeriodSeconds.Value = value; }
        }

        public bool NightModeEnabled
        {
            get { return checkNightMode.Checked; }
            set { checkNightMode.Checked = value; }
        }

        public int NightModeFromHour
        {
            get { return Convert.ToInt32(nudNightModeFrom.Value); }
            set { nudNightModeFrom.Value = value; }
        }

        public int NightModeToHour
        {
            get { return Convert.ToInt32(nudNightModeTo.Value); }
            set { nudNightModeTo.Value = value; }
        }

        public bool AllianceHelpEnabled
        {
            get { return checkBoxAllianceHelpEnabled.Checked; }
            set { checkBoxAllianceHelpEnabled.Checked = value; }
        }

        public GameClientMethod GameClientMethod
        {
            get
            {
                if (radioButtonGameClientExternalBrowser.Checked)
                    return GameClientMethod.Browser;

                return GameClientMethod.CefSharp;
            }

            set
            {
                if (value == GameClientMethod.Browser)
                    radioButtonGameClientExternalBrowser.Checked = true;

                else
                    radioButtonGameClientCefBrowser.Checked = true;
            }
        }

        public string CefBrowserPath
        {
            get { return txtCefBrowserPath.Text; }
            set { txtCefBrowserPath.Text = value; }
        }

        #endregion ISettingsForm Members

        private void checkPeriodicLoginSocialNetwork_CheckedChanged(object sender, EventArgs e)
        {
            lblPeriodicLoginPeriodMin.Enabled = nudPeriodicLoginPeriod.Enabled = checkPeriodicLoginSocialNetwork.Checked;
        }

        private void FillComboProxy()
        {
            comboProxy.Items.Add(Lang.i.SystemOption);
            comboProxy.Items.Add(Lang.i.UserOption);
            comboProxy.Items.Add(Lang.i.DisableProxy);
        }

        private void ProxySettingEnable(bool value)
        {
            lProxyName.Enabled = value;
            txtProxyName.Enabled = value;
            lProxyPort.Enabled = value;
            txtProxyPort.Enabled = value;
            lProxyLogin.Enabled = value;
            txtProxyLogin.Enabled = value;
            lProxyPassword.Enabled = value;
            txtProxyPassword.Enabled = value;
        }

        private void comboProxy_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProxySettingEnable(comboProxy.SelectedItem.ToString() == Lang.i.UserOption);
        }

        public void EnableUserProxyForAuthRequest(bool value)
        {
            gbProxy.Visible = value;
            lblUseProxyForAuthRequest.Visible = checkUseProxyForAuthRequest.Enabled = !value;
            checkUseProxyForAuthRequest.Checked = value;
        }

        public void EnableTimeoutBetweenRequests(bool value)
        {
            lblTimeoutBetweenSocialNetworkRequests1.Visible = lblTimeoutBetweenSocialNetworkRequests2.Visible = nudTimeoutBetweenSocialNetworkRequests.Visible = value;
        }

        private void checkAutoSaveEnable_CheckedChanged(object sender, EventArgs e)
        {
            checkAutoSaveEnableReturnAfterAttack.Enabled = checkAutoSaveNonControlledAttacks.Enabled = numAutoSavePeriodSecToAttack.Enabled = checkAutoSaveEnable.Checked;
        }

        public List<string> Friends
        {
            get { return _friends; }
            set
            {
                _friends = value;
                RefreshFriends();
            }
        }

        private void RefreshFriends()
        {
            lstFriendsList.Items.Clear();
            int i = 1;
            foreach (string Friend in _friends.AsParallel().OrderBy(x => x))
			{
                lstFriendsList.Items.Add(new ListViewItem(new[] { i++.ToString(), Friend }));
			}
        }

        private void btAddFriend_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtAddFriend.Text) && errorProvider1.GetError(txtAddFriend) == String.Empty)
            {
                if (!_friends.Contains(txtAddFriend.Text))
                {
                    _friends.Add(txtAddFriend.Text);
                    lstFriendsList.Items.Add(new ListViewItem(new[] { (lstFriendsList.Items.Count + 1).ToString(), txtAddFriend.Text }));
                }

                txtAddFriend.Text = String.Empty;
            }
        }

        private void txtAddFriend_TextChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError((TextBox)sender, "");
            if (!String.IsNullOrEmpty(((TextBox)sender).Text))
            {
                if (_friends.Contains(((TextBox)sender).Text))
                    errorProvider1.SetError((TextBox)sender, Lang.i.PlayerAlreadyFriends);
            }
            btAddFriend.Enabled = !String.IsNullOrEmpty(((TextBox)sender).Text) && errorProvider1.GetError(txtAddFriend) == String.Empty;
        }

        private void btDeleteFriend_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lstFriendsList.SelectedItems)
            {
                _friends.Remove(item.SubItems[1].Text);
                lstFriendsList.Items.Remove(item);
            }

            int i = 1;
            foreach (ListViewItem item in lstFriendsList.Items)
            {
                item.Text = i++.ToString();
            }
        }

        private void btSetAlertSound_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                alertSoundPath = openFileDialog.FileName;
                txtAlertSound.Text = alertSoundPath;
            }
        }

        private void trackBarSoundVolume_Scroll(object sender, EventArgs e)
        {
            StopPlayer();
        }

        private void btPlay_Click(object sender, EventArgs e)
        {
            if (player != null)
            {
                bool wasPlaying = player.PlayState == Player.States.Playing;
                player.MediaStarted -= player_MediaStarted;
                player.MediaEnded -= player_MediaEnded;
                player.Dispose();
                player = null;
                btPlay.Text = Lang.i.Test;
                if (wasPlaying)
                    return;
            }

            player = new Player(trackBarSoundVolume.Value/500.0f);

            player.MediaStarted += player_MediaStarted;
            player.MediaEnded += player_MediaEnded;

            player.Load(txtAlertSound.Text);

            player.Play();
        }

        void player_MediaStarted(object sender, EventArgs e)
        {
            btPlay.Text = Lang.i.Stop;
        }

        void player_MediaEnded(object sender, EventArgs e)
        {
            btPlay.Text = Lang.i.Test;
        }

        private void btStandartAlertSound_Click(object sender, EventArgs e)
        {
            txtAlertSound.Text = alertSoundPath = String.Empty;
        }

        private void StopPlayer()
        {
            if (player != null && player.PlayState == Player.States.Playing)
                player.Stop();
        }

        public ResetLimitResourceMode ResetLimitMode { get { return selectResetLimitResource.ResetLimitMode; } set { selectResetLimitResource.ResetLimitMode = value; } }

        public List<AccountItem> ResetLimitAccounts { get { return accountsResetLimit.ResetLimitAccounts; } set { accountsResetLimit.ResetLimitAccounts = value; } }

        private void accountsResetLimit_CheckedAccountsChanged(object sender, EventArgs e)
        {
            if (saveResetLimitMode != null)
                saveResetLimitMode(sender, e);
        }

        private void selectResetLimitResource_SelectedChanged(object sender, EventArgs e)
        {
            if (saveResetLimitMode != null)
                saveResetLimitMode(sender, e);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (saveSettings != null)
                saveSettings(sender, e);
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private TabPage GetTabPageByTabEnum(SettingsFormTabEnum value)
        {
            switch (value)
            {
                case SettingsFormTabEnum.Common:
                    return tabPageMain;
                case SettingsFormTabEnum.Network:
                    return tabPageNetwork;
                case SettingsFormTabEnum.FriendList:
                    return tabPageFriend;
                case SettingsFormTabEnum.Timers:
                    return tabPageTimers;
                case SettingsFormTabEnum.Robbery:
                    return tabPageRobbery;
                case SettingsFormTabEnum.Alliances:
                    return tabPageAlliances;
                case SettingsFormTabEnum.GameClient:
                    return tabPageGameClient;
            }
            return null;
        }

        public void RemoveTab(SettingsFormTabEnum value)
        {
            tabControl.TabPages.Remove(GetTabPageByTabEnum(value));
        }

        public void SelectTab(SettingsFormTabEnum value)
        {
            tabControl.SelectTab(GetTabPageByTabEnum(value));
        }

        private void nudPeriod_ValueChanged(object sender, EventArgs e)
        {
            int value = (int)((NumericUpDown)sender).Value;

            if (value % 5 != 0)
                ((NumericUpDown)sender).Value = ++value;
        }

        private void btCefBrowserPath_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtCefBrowserPath.Text = openFileDialog.FileName;
            }
        }

        private void radioButtonGameClientCefBrowser_CheckedChanged(object sender, EventArgs e)
        {
            lblCefBrowserPathComment.Visible = txtCefBrowserPath.Visible = btCefBrowserPath.Visible = radioButtonGameClientCefBrowser.Checked;
        }

        public string DownloadLink
        {
            get { return linkCefBrowser.Text; }
            set { linkCefBrowser.Text = value; }
        }

        private void linkCefBrowser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(linkCefBrowser.Text);
        }
    }
}
