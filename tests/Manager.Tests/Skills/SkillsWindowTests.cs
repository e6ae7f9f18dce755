using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Manager.Controller.Notifications;
using Manager.Model.Entity;
using Manager.Tests.Commands;
using Manager.View.Skills;
using Xunit;

namespace Manager.Tests.Skills
{
    [Collection("Program")]
    public class SkillsWindowTests
    {
        /// <summary>Signs the enabled accounts (alice and bob) in and opens the window of that item of the main window's menu.</summary>
        internal static T OpenSignedIn<T>(ProgramRun run, string menuItem) where T : Form
        {
            run.Wait(run.Mediator.SignIn(run.Form.GridSource.Cast<AccountItem>().Where(a => a.Enabled)).ToArray());
            return Open<T>(run, menuItem);
        }

        /// <summary>Opens the window of that item of the main window's menu; it is the only one of its kind.</summary>
        internal static T Open<T>(ProgramRun run, string menuItem) where T : Form
        {
            SignedInRun.Click(run.Form, menuItem);
            run.Wait();
            return Application.OpenForms.OfType<T>().Single();
        }

        private static object Cell(DataGridView grid, string login, string column) =>
            grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == login).Cells[column].Value;

        private static DataGridView Grid(SkillsForm form) => (DataGridView)form.Controls.Find("dgv", true).Single();

        private static void Press(SkillsForm form, string button)
        {
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
            Application.DoEvents();
        }

        private static void Select(DataGridView grid, string login, string column)
        {
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == login);
            grid.CurrentCell = row.Cells[column];
        }

        [Fact]
        public void OpensAfterSignInWithARowPerConnectedAccountAndTheSkillColumns()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenSignedIn<SkillsForm>(run, "miSkills");
                var grid = Grid(form);

                Assert.Equal(new[] { "alice", "bob" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                Assert.Equal(new[] { "Strength", "Strength", "Endurance", "Endurance" },
                    grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Index > 0).Select(c => c.HeaderText));
                Assert.Equal(3, Cell(grid, "alice", "Skill1"));
                Assert.Equal(3, Cell(grid, "alice", "Skill1_new"));
                Assert.Equal(5, Cell(grid, "bob", "Skill1"));
                Assert.Equal(0, Cell(grid, "bob", "Skill2"));
                Assert.Equal("4", form.Controls.Find("txtSkillPoints", true).Single().Text);

                var groups = (ComboBox)form.Controls.Find("comboUpdateLevel", true).Single();
                groups.SelectedIndex = 3;
                Assert.Equal(new[] { "Mining", "Mining" },
                    grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && c.Index > 0).Select(c => c.HeaderText));
                Assert.Equal(1, Cell(grid, "bob", "Skill6"));
                form.Close();
            }
        }

        [Fact]
        public void OpenBeforeTheSignInItFillsOnceTheSignInCompletes()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = Open<SkillsForm>(run, "miSkills");
                var heard = new NotificationRecorder(NotificationNames.STATIC_SKILLS_LOADED, Common.NotifcationID.ACCOUNTS_CHANGED);
                run.Wait(run.Mediator.SignIn(run.Form.GridSource.Cast<AccountItem>().Where(a => a.Enabled)).ToArray());

                // Each of the two sign-ins tells the windows of the static skills and of the accounts.
                Assert.Equal(4, heard.Heard.Count);
                Assert.Equal(new[] { "alice", "bob" }, Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                Assert.Equal(5, Cell(Grid(form), "bob", "Skill1"));
                Assert.Equal(new[] { "Развитие", "Очки развития" }, new[] { form.Text, Settings.SettingsWindowsTests.Field<Label>(form, "lblSkillPoints").Text });
                form.Close();
            }
        }

        [Fact]
        public void ButtonsSetAndResetTheQueueWhichTheAccountsKeep()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var form = OpenSignedIn<SkillsForm>(run, "miSkills");
                var grid = Grid(form);
                var alice = run.Account("alice");
                var bob = run.Account("bob");

                // Alice's Strength target set to 4: every Characteristics skill below its maximum gets 4.
                Select(grid, "alice", "Skill1");
                grid.Rows[grid.CurrentCell.RowIndex].Cells["Skill1_new"].Value = 4;
                Press(form, "btUpdateSet");
                Assert.Equal(new Dictionary<int, int> { { 1, 4 }, { 2, 4 } }, form.AutoUpdateHash["alice"]);
                Assert.Equal(new Dictionary<int, int> { { 1, 4 }, { 2, 4 } }, alice.SkillsAutoUpdateQueue);
                Assert.Empty(bob.SkillsAutoUpdateQueue);
                Assert.Equal(4, Cell(grid, "alice", "Skill2_new"));
                Assert.Equal(0, Cell(grid, "bob", "Skill2_new"));
                Assert.Contains("skillsQueue", File.ReadAllText(run.AccountsPath));

                Select(grid, "alice", "Skill1");
                Press(form, "btUpdateReset");
                Assert.False(form.AutoUpdateHash.ContainsKey("alice"));
                Assert.Empty(alice.SkillsAutoUpdateQueue);

                // For all accounts: bob's Strength is at its maximum already, so only his Endurance is queued.
                Select(grid, "alice", "Skill1");
                grid.Rows[grid.CurrentCell.RowIndex].Cells["Skill1_new"].Value = 5;
                Press(form, "btUpdateSetAllAccounts");
                Assert.Equal(new Dictionary<int, int> { { 1, 5 }, { 2, 5 } }, alice.SkillsAutoUpdateQueue);
                Assert.Equal(new Dictionary<int, int> { { 2, 5 } }, bob.SkillsAutoUpdateQueue);

                // The next opening shows the kept queue.
                form.Close();
                form = SkillsWindowTests.Open<SkillsForm>(run, "miSkills");
                grid = Grid(form);
                Assert.Equal(5, Cell(grid, "bob", "Skill2_new"));

                Select(grid, "bob", "Skill2");
                Press(form, "btUpdateResetAllAccounts");
                Assert.Empty(alice.SkillsAutoUpdateQueue);
                Assert.Empty(bob.SkillsAutoUpdateQueue);
                Assert.Equal(0, Cell(grid, "bob", "Skill2_new"));
                form.Close();
            }
        }
    }
}
