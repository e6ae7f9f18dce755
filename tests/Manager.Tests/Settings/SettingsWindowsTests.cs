using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Manager.Entity.Scene.Types.Info;
using Manager.Model.Entity;
using Manager.Model.Entity.Limits;
using Manager.View.Accounts;
using Manager.View.CustomControls;
using Manager.View.Settings;
using Xunit;
using CheckState = Manager.Model.WindowsSystem.CheckState;

namespace Manager.Tests.Settings
{
    [Collection("Program")]
    public class SettingsWindowsTests : IDisposable
    {
        private static readonly string SettingsPath =
            Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "gaiservice.config");

        public SettingsWindowsTests()
        {
            File.Delete(SettingsPath);
        }

        public void Dispose()
        {
            File.Delete(SettingsPath);
        }

        /// <summary>Clicks the main window's menu item with this text and returns the window it opened.</summary>
        internal static T OpenFromMenu<T>(ProgramRun run, string text) where T : Form
        {
            var items = run.Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>());
            items.Single(i => i.Text == text).PerformClick();
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        internal static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        private static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void SettingsSavedByOkShowAgainAfterARestart()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenFromMenu<SettingsForm>(run, "Settings");
                ISettingsForm view = form;
                view.ProxyEnable = ProxyEnableEnum.UserProxyEnable;
                view.ProxyName = "127.0.0.1";
                view.ProxyPort = 3128;
                view.SoundAttackEnabled = true;
                view.SoundAttackVolume = 250;
                view.RobberyCancelResourcesPeriodSeconds = 90;
                view.TimerManagerPeriodSeconds = 600;
                view.NightModeEnabled = true;
                view.NightModeFromHour = 23;
                view.AllianceHelpEnabled = true;
                view.GameClientMethod = GameClientMethod.CefSharp;
                view.CefBrowserPath = "/opt/cef/client";
                view.Friends = new List<string> { "dave" };
                Click(form, "btOk");
                Assert.False(form.Visible);
                Assert.True(File.Exists(SettingsPath));
            }
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                ISettingsForm view = OpenFromMenu<SettingsForm>(run, "Settings");
                Assert.Equal(ProxyEnableEnum.UserProxyEnable, view.ProxyEnable);
                Assert.Equal("127.0.0.1", view.ProxyName);
                Assert.Equal(3128, view.ProxyPort);
                Assert.True(view.SoundAttackEnabled);
                Assert.Equal(250, view.SoundAttackVolume);
                Assert.Equal(90, view.RobberyCancelResourcesPeriodSeconds);
                Assert.Equal(600, view.TimerManagerPeriodSeconds);
                Assert.True(view.NightModeEnabled);
                Assert.Equal(23, view.NightModeFromHour);
                Assert.True(view.AllianceHelpEnabled);
                Assert.Equal(GameClientMethod.CefSharp, view.GameClientMethod);
                Assert.Equal("/opt/cef/client", view.CefBrowserPath);
                Assert.Equal(new[] { "dave" }, view.Friends);
                ((Form)view).Close();
            }
        }

        [Fact]
        public void OnlyTheUserProxyChoiceEnablesTheProxyFields()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenFromMenu<SettingsForm>(run, "Settings");
                var name = Field<TextBox>(form, "txtProxyName");
                ((ISettingsForm)form).ProxyEnable = ProxyEnableEnum.UserProxyEnable;
                Assert.True(name.Enabled);
                ((ISettingsForm)form).ProxyEnable = ProxyEnableEnum.SystemProxyEnable;
                Assert.False(name.Enabled);
                ((ISettingsForm)form).ProxyEnable = ProxyEnableEnum.ProxyDisable;
                Assert.False(name.Enabled);
                // An empty port is no port, and Ok saves it.
                Field<TextBox>(form, "txtProxyPort").Text = "";
                Assert.Equal(0, ((ISettingsForm)form).ProxyPort);
                Click(form, "btOk");
                Assert.False(form.Visible);
                form.Close();
            }
        }

        [Fact]
        public void FriendsAddRefusesDuplicatesAndEmptyNamesAndDeleteRemoves()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenFromMenu<SettingsForm>(run, "Settings");
                var text = Field<TextBox>(form, "txtAddFriend");
                var add = Field<Button>(form, "btAddFriend");
                var list = Field<ListView>(form, "lstFriendsList");
                var errors = Field<ErrorProvider>(form, "errorProvider1");
                form.SelectTab(SettingsFormTabEnum.FriendList);

                text.Text = "erin";
                Assert.True(add.Enabled);
                Click(form, "btAddFriend");
                Assert.Equal(new[] { "erin" }, ((ISettingsForm)form).Friends);
                Assert.Equal("", text.Text);
                Assert.False(add.Enabled);

                text.Text = "erin";
                Assert.NotEqual("", errors.GetError(text));
                Assert.False(add.Enabled);

                list.Items[0].Selected = true;
                Click(form, "btDeleteFriend");
                Assert.Empty(((ISettingsForm)form).Friends);
                Assert.Equal(0, list.Items.Count);
                form.Close();
            }
        }

        [Fact]
        public void TestPlayOpensTheSoundFileAndEndsWithIt()
        {
            var wave = Path.Combine(Path.GetTempPath(), "alert-test.wav");
            var header = new byte[44];
            "RIFF".Select((c, i) => header[i] = (byte)c).ToList();
            "WAVE".Select((c, i) => header[8 + i] = (byte)c).ToList();
            BitConverter.GetBytes(1000).CopyTo(header, 28);
            BitConverter.GetBytes(200).CopyTo(header, 40);
            File.WriteAllBytes(wave, header.Concat(new byte[200]).ToArray());
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenFromMenu<SettingsForm>(run, "Settings");
                ((ISettingsForm)form).SoundAttackFilePath = wave;
                var play = Field<Button>(form, "btPlay");
                Click(form, "btPlay");
                Assert.Equal("Stop", play.Text);
                var until = DateTime.Now.AddSeconds(5);
                while (play.Text != "Test" && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                Assert.Equal("Test", play.Text);
                form.Close();
            }
        }

        [Fact]
        public void ResetLimitAccountsAndModeAreKeptAndShownAgain()
        {
            string accountsFile;
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenFromMenu<SettingsForm>(run, "Settings");
                var accounts = Field<AccountsListViewControl>(form, "accountsResetLimit");
                var bob = run.Account("bob");
                accounts.CheckedAccounts = new List<AccountItem> { bob };
                ((ListView)accounts.Controls[0]).Items.Cast<ListViewItem>().First().Checked = true;
                ((ListView)accounts.Controls[0]).Items.Cast<ListViewItem>().First().Checked = false;
                Assert.True(bob.ResetLimitEnabled);
                ((ISettingsForm)form).ResetLimitMode = ResetLimitResourceMode.GoldMoney;
                Click(form, "btOk");
                accountsFile = File.ReadAllText(run.AccountsPath);
            }
            using (var run = new ProgramRun(accountsFile))
            {
                ISettingsForm view = OpenFromMenu<SettingsForm>(run, "Settings");
                Assert.Equal(new[] { "bob" }, view.ResetLimitAccounts.Select(a => a.Login));
                Assert.Equal(ResetLimitResourceMode.GoldMoney, view.ResetLimitMode);
                ((Form)view).Close();
            }
        }

        [Fact]
        public void RemoveTabAndSelectTab()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenFromMenu<SettingsForm>(run, "Settings");
                var tabs = Field<TabControl>(form, "tabControl");
                form.SelectTab(SettingsFormTabEnum.Timers);
                Assert.Same(Field<TabPage>(form, "tabPageTimers"), tabs.SelectedTab);
                form.RemoveTab(SettingsFormTabEnum.GameClient);
                Assert.DoesNotContain(Field<TabPage>(form, "tabPageGameClient"), tabs.TabPages.Cast<TabPage>());
                form.Close();
            }
        }

        [Fact]
        public void SaveSectorValuesAreSavedPerChosenAccountAndShownAgain()
        {
            string accountsFile;
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenFromMenu<SetSaveSectorForm>(run, "Save sector");
                ISetSaveSectorForm view = form;
                var bob = run.Account("bob");
                ((ListView)Field<AccountsListViewControl>(form, "accountsChooser").Controls[0]).Items.Cast<ListViewItem>().Single(i => i.Tag == bob).Selected = true;
                Application.DoEvents();
                view.AutoSaveEnable = true;
                view.AutoSaveBaseNote = new Manager.Entity.Users.BaseNote { MapPos = new Manager.Entity.Map.MapPos { X = 12, Y = 34 } };
                view.AutoSaveTroopsKinds = new Dictionary<TroopsKindId, CheckState> { { TroopsKindId.DEFENSIVE, CheckState.Indeterminate } };
                view.AutoSendEnable = true;
                Field<LinkLabel>(form, "btBunkerAutoSend").Links[0].Enabled = true;
                form.GetType().GetMethod("btBunkerAutoSend_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, new LinkLabelLinkClickedEventArgs(null) });
                Assert.False(Field<LinkLabel>(form, "btBunkerAutoSend").Enabled);
                Assert.Equal(new[] { "На колонну", "Войска не в колонне", "Войска в колонне" },
                    new[] { Field<LinkLabel>(form, "btBunkerAutoSave").Text, Field<Label>(form, "txtBunkerAutoSave").Text, Field<Label>(form, "txtBunkerAutoSend").Text });
                Click(form, "btSave");
                form.Close();
                accountsFile = File.ReadAllText(run.AccountsPath);
            }
            using (var run = new ProgramRun(accountsFile))
            {
                var form = OpenFromMenu<SetSaveSectorForm>(run, "Save sector");
                ISetSaveSectorForm view = form;
                var list = (ListView)Field<AccountsListViewControl>(form, "accountsChooser").Controls[0];
                list.Items.Cast<ListViewItem>().Single(i => ((AccountItem)i.Tag).Login == "bob").Selected = true;
                Application.DoEvents();
                Assert.True(view.AutoSaveEnable);
                Assert.Equal(34, view.AutoSaveBaseNote.MapPos.Y);
                Assert.Equal(CheckState.Indeterminate, view.AutoSaveTroopsKinds[TroopsKindId.DEFENSIVE]);
                Assert.Equal(CheckState.Unchecked, view.AutoSaveTroopsKinds[TroopsKindId.ATTACKING]);
                Assert.True(view.AutoSendEnable);
                Assert.False(Field<LinkLabel>(form, "btBunkerAutoSend").Enabled);
                Assert.True(Field<LinkLabel>(form, "btBunkerAutoSave").Enabled);

                list.Items.Cast<ListViewItem>().Single(i => ((AccountItem)i.Tag).Login == "bob").Selected = false;
                list.Items.Cast<ListViewItem>().Single(i => ((AccountItem)i.Tag).Login == "alice").Selected = true;
                Application.DoEvents();
                Assert.False(view.AutoSaveEnable);
                Assert.Null(view.AutoSaveBaseNote);
                form.Close();
            }
        }

        /// <summary>Opens the save-sector window from the menu and chooses the account of that login in its list.</summary>
        private static SetSaveSectorForm OpenSaveSector(ProgramRun run, string login)
        {
            var form = OpenFromMenu<SetSaveSectorForm>(run, "Save sector");
            ((ListView)Field<AccountsListViewControl>(form, "accountsChooser").Controls[0]).Items.Cast<ListViewItem>()
                .Single(i => ((AccountItem)i.Tag).Login == login).Selected = true;
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void AMouseClickReachesBothBunkerLinksAndBothChoosersListsAndBoxes()
        {
            using (var run = new Commands.SignedInRun())
            {
                var form = OpenSaveSector(run.Run, "alice");
                var controls = new[] { form.CoordinateChooserAutoSave, form.CoordinateChooserAutoSend }
                    .SelectMany(c => new[] { "cbTargets", "numX", "numY" }.Select(n => c.Controls.Find(n, true).Single()))
                    .Concat(new[] { Field<LinkLabel>(form, "btBunkerAutoSave"), Field<LinkLabel>(form, "btBunkerAutoSend") });
                foreach (var control in controls)
                {
                    // Where a click at the control's middle lands: the topmost control there, from the window down.
                    var point = form.PointToClient(control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2)));
                    Control hit = form.ClientRectangle.Contains(point) ? form : null, child;
                    while (hit != null && (child = hit.GetChildAtPoint(hit.PointToClient(form.PointToScreen(point)))) != null)
                        hit = child;
                    Assert.True(hit == control || control.Contains(hit), control.Parent.Parent.Name + "." + control.Name + " lies under " + hit?.Name);
                }
                form.Close();
            }
        }

        [Fact]
        public void TheMainWindowShowsTheSavedSaveSectorAtOnce()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenSaveSector(run, "alice");
                ISetSaveSectorForm view = form;
                view.AutoSaveEnable = true;
                view.AutoSaveBaseNote = new Manager.Entity.Users.BaseNote { MapPos = new Manager.Entity.Map.MapPos { X = 12, Y = 34 } };
                Click(form, "btSave");
                Assert.Equal("(12:34)", run.Find<Label>("lblSaveSector").Text);
                form.Close();
            }
        }

        [Fact]
        public void ASavedTargetIsChosenInTheListWhenTheWindowOpensAgain()
        {
            using (var run = new Commands.SignedInRun())
            {
                run.Alice.AutoSaveBaseNote = new Manager.Entity.Users.UserNote { ID = 103, SectorName = "Charlie", MapPos = new Manager.Entity.Map.MapPos { X = 40, Y = 2 } };
                var form = OpenSaveSector(run.Run, "alice");
                var chooser = form.CoordinateChooserAutoSave;
                Assert.Equal(chooser.Notes.FindIndex(n => n.ID == 103), ((ComboBox)chooser.Controls.Find("cbTargets", true).Single()).SelectedIndex);
                form.Close();
            }
        }

        [Fact]
        public void AccountsManagerShowsSavesExportsAndImportsAccounts()
        {
            var exported = Path.Combine(Path.GetTempPath(), "accounts-export.json");
            File.Delete(exported);
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenFromMenu<AccountsManagerForm>(run, "Accounts manager");
                IAccountsManagerForm view = form;
                Assert.Equal(new[] { "alice", "bob", "carol" }, view.Accounts.Select(a => a.Login));

                var raise = (Action<string, object>)((name, args) =>
                    ((Delegate)typeof(AccountsManagerForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form))
                        .DynamicInvoke(form, args));
                raise("ExportAccountEvent", new Manager.Common.ResultEventArgs<string>(exported));
                Assert.Contains("\"carol\"", File.ReadAllText(exported));

                view.Accounts = view.Accounts.Where(a => a.Login != "carol").ToList();
                view.Accounts[0].Name = "Alice A";
                raise("SaveChangesEvent", EventArgs.Empty);
                Assert.Equal(new[] { "alice", "bob" }, run.Form.GridSource.Cast<AccountItem>().Select(a => a.Login));
                Assert.Equal("2 accounts", Field<ToolStripStatusLabel>(run.Form, "statusLabel").Text);
                var saved = File.ReadAllText(run.AccountsPath);
                Assert.DoesNotContain("carol", saved);

                raise("ImportAccountEvent", new Manager.Common.ResultEventArgs<string>(exported));
                Assert.Equal(new[] { "alice", "bob", "carol" }, view.Accounts.Select(a => a.Login));
                form.Close();
            }
        }
    }
}
