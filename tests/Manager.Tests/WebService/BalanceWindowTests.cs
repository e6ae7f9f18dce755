using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Manager.Model.Entity;
using Manager.View.Balance;
using Xunit;

namespace Manager.Tests.WebService
{
    [Collection("Program")]
    public class BalanceWindowTests
    {
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        [Fact]
        public void TheBalanceWindowShowsTheAccountsUnpaidAndTheStandInsRefusals()
        {
            using (var run = new WebServiceRun())
            {
                var form = Skills.SkillsWindowTests.Open<BalanceForm>(run.Run, "miBalanceWindow");
                var grid = Find<DataGridView>(form, "dgvAccounts");
                var error = Find<Label>(form, "lblError");
                Assert.Equal("tpBalance", Find<TabControl>(form, "tabs").SelectedTab.Name);
                Assert.Equal(new[] { "alice", "bob", "carol" }, form.Model.AccountsList.Select(a => a.Login));
                Assert.Equal(new[] { "alice", "1001", "Cash" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(3).Select(c => c.FormattedValue.ToString()));
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.False(((AccountItem)r.DataBoundItem).IsActive));

                // Ticking alice's Paid cell.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["colIsActive"].Index, 0) });
                Assert.Equal("Error: Payment account 11 is not paid: the balance is 0.", error.Text);
                Assert.False(((AccountItem)grid.Rows[0].DataBoundItem).IsActive);

                error.Text = "";
                Find<Button>(form, "btnActivateAccounts").PerformClick();
                Assert.Equal("Error: Payment account 0 is not paid: the balance is 0.", error.Text);

                Find<TextBox>(form, "tbPincode").Text = " 1234-5678 ";
                Find<Button>(form, "btnActivatePincode").PerformClick();
                Assert.Equal("Error: The pin code 1234-5678 is not valid.", error.Text);

                Assert.Same(form, Skills.SkillsWindowTests.Open<BalanceForm>(run.Run, "miTariffPlanPayment"));
                Assert.Equal("tpTariffPlanPayment", Find<TabControl>(form, "tabs").SelectedTab.Name);
                form.Close();
            }
        }
    }
}
