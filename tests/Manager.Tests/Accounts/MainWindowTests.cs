using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Manager.Entity.Map;
using Manager.Entity.Users;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Messages.Client;
using Manager.Tests.Commands;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Manager.Tests.Accounts
{
    [Collection("Program")]
    public class MainWindowTests
    {
        private static void Select(ProgramRun run, string login)
        {
            var grid = run.Find<DataGridView>("gridAccounts");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((AccountItem)r.DataBoundItem).Login == login).Cells[0];
            run.Wait();
        }

        [Fact]
        public void AccountEnabledSetsTheSelectedAccountAndSavesItAndRestoreSessionIsNotOffered()
        {
            using (var run = new ProgramRun(ProgramRun.SampleAccounts))
            {
                var accounts = run.Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Accounts");
                Assert.Equal(new[] { "Sign in selected accounts", "Sign in again", "Account enabled" },
                    accounts.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));

                Select(run, "carol");
                SignedInRun.Click(run.Form, "miEnableAccount");
                Assert.True(run.Account("carol").Enabled);
                Assert.True((bool)JArray.Parse(File.ReadAllText(run.AccountsPath)).Single(a => (string)a["login"] == "carol")["enabled"]);

                SignedInRun.Click(run.Form, "miEnableAccount");
                Assert.False((bool)JArray.Parse(File.ReadAllText(run.AccountsPath)).Single(a => (string)a["login"] == "carol")["enabled"]);
            }
        }
    }
}
