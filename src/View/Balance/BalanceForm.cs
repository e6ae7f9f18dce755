/*
 * The balance window: on its Balance page the user's accounts with their payment (ticking an
 * account asks the web service to switch its payment), the activation of the chosen accounts and
 * of a pin code; on its Tariff plan payment page the payments and the Buy button. What the web
 * service refuses is shown at the bottom of the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Domain.WebService.Balance;
using Manager.Model.Entity;
using Manager.View.Core;
using Manager.View.WindowSystem.Enums;
using Manager.ViewController.Balance;

namespace Manager.View.Balance
{
    public class BalanceForm : BaseComponent, IBalanceForm
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabs" };
        private readonly TabPage tpBalance = new TabPage("Balance") { Name = "tpBalance" };
        private readonly TabPage tpTariffPlanPayment = new TabPage("Tariff plan payment") { Name = "tpTariffPlanPayment" };
        private readonly Label lblAccountInformation = new Label { Dock = DockStyle.Top, Height = 22, Name = "lblAccountInformation", Text = "No account's payment is active" };
        private readonly Label lblExpirationDate = new Label { Dock = DockStyle.Top, Height = 22, Name = "lblExpirationDate" };
        private readonly Label lblServerTime = new Label { Dock = DockStyle.Top, Height = 22, Name = "lblServerTime" };
        private readonly DataGridView dgvAccounts = new DataGridView
        {
            Dock = DockStyle.Fill, Name = "dgvAccounts", AutoGenerateColumns = false, AllowUserToAddRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        private readonly FlowLayoutPanel panelActivate = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
        private readonly Button btnActivateAccounts = new Button { Name = "btnActivateAccounts", Text = "Activate accounts", AutoSize = true };
        private readonly TextBox tbPincode = new TextBox { Name = "tbPincode", Width = 150 };
        private readonly Button btnActivatePincode = new Button { Name = "btnActivatePincode", Text = "Activate pin code", AutoSize = true };
        private readonly ListBox lbPayments = new ListBox { Dock = DockStyle.Fill, Name = "lbPayments" };
        private readonly Button btnBuy = new Button { Dock = DockStyle.Bottom, Name = "btnBuy", Text = "Buy" };
        private readonly Label lblError = new Label { Dock = DockStyle.Bottom, Height = 36, Name = "lblError", ForeColor = Color.DarkRed };
        private int _maximumAccounts;

        public BalanceForm()
        {
            Text = "Balance";
            Size = new Size(640, 420);
            dgvAccounts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Login", HeaderText = "Account", ReadOnly = true });
            dgvAccounts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SocialProfileID", HeaderText = "Social id", ReadOnly = true });
            dgvAccounts.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AccountType", HeaderText = "Paid by", ReadOnly = true });
            dgvAccounts.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsActive", HeaderText = "Paid", Name = "colIsActive", ReadOnly = true });
            DataBinder.Object = Model.AccountsList;
            dgvAccounts.DataSource = DataBinder;
            dgvAccounts.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && dgvAccounts.Columns[e.ColumnIndex].Name == "colIsActive")
                    CheckAccount((AccountItem)dgvAccounts.Rows[e.RowIndex].DataBoundItem);
            };
            btnActivateAccounts.Click += (s, e) => ActivateAccountsClicked?.Invoke(this, new ResultEventArgs<List<AccountItem>>(Model.AccountsList));
            btnActivatePincode.Click += (s, e) => ActivatePincodeClicked?.Invoke(this, new ResultEventArgs<string>(tbPincode.Text.Trim()));
            btnBuy.Click += (s, e) => BuyCliked?.Invoke(this, EventArgs.Empty);

            panelActivate.Controls.AddRange(new Control[] { btnActivateAccounts, tbPincode, btnActivatePincode });
            tpBalance.Controls.Add(dgvAccounts);
            tpBalance.Controls.Add(lblServerTime);
            tpBalance.Controls.Add(lblExpirationDate);
            tpBalance.Controls.Add(lblAccountInformation);
            tpBalance.Controls.Add(panelActivate);
            tpTariffPlanPayment.Controls.Add(lbPayments);
            tpTariffPlanPayment.Controls.Add(btnBuy);
            tabs.TabPages.AddRange(new[] { tpBalance, tpTariffPlanPayment });
            Controls.Add(tabs);
            Controls.Add(lblError);
        }

        public override IList<Type> Mediators => new[] { typeof(BalanceMediator) };

        public BalanceModel Model { get; } = new BalanceModel();

        public DataBinder DataBinder { get; } = new DataBinder();

        public AccountsItemCheckDelegate AccountsItemCheck { get; set; }

        public event EventHandler BuyCliked;

        public event ResultEventHandler<string> ActivatePincodeClicked;

        public event ResultEventHandler<List<AccountItem>> ActivateAccountsClicked;

        public string ExpirationDate { set { lblExpirationDate.Text = "Paid until: " + value; } }

        public string ServerTime { set { lblServerTime.Text = "Server time: " + value; } }

        /// <summary>
        /// The tick is asked of AccountsItemCheck; the row changes only when it agrees.
        /// </summary>
        private void CheckAccount(AccountItem account)
        {
            var value = !account.IsActive;
            if (value && _maximumAccounts > 0 && Model.AccountsList.Count(a => a.IsActive) >= _maximumAccounts)
                return;
            if (AccountsItemCheck != null && AccountsItemCheck(account, value))
                lblError.Text = "";
            DataBinder.ResetBindings(false);
        }

        public void SetPayments(UserPaymentInfo[] payments, UserPaymentInfo currentPaymentInfo)
        {
            lbPayments.Items.Clear();
            foreach (var payment in payments)
                lbPayments.Items.Add(string.Format("{0}{1:d}  {2} {3}  {4}", payment == currentPaymentInfo ? "* " : "",
                    payment.PayDate, payment.Money, payment.Currency, payment.Description));
        }

        public void EnableActivatePincode(bool value)
        {
            tbPincode.Enabled = btnActivatePincode.Enabled = value;
        }

        public void ClearActivateForm()
        {
            tbPincode.Text = "";
        }

        public void SetMaximumAccounts(int value)
        {
            _maximumAccounts = value;
        }

        public void RefreshAccounts(IList<AccountItem> accounts, DateTime expirationDate)
        {
            Model.AccountsList = accounts.ToList();
            DataBinder.Object = Model.AccountsList;
            ExpirationDate = expirationDate.ToString("d");
        }

        public void EnableActivateAccounts(bool value)
        {
            btnActivateAccounts.Enabled = value;
        }

        public void SetAccountInformation(AccountItem account)
        {
            lblAccountInformation.Text = string.Format("Active payment: {0} (payment account {1}, {2})",
                account.Login, account.PaymentAccountId, account.AccountType);
        }

        public void AskUserErrorFromWebResult(WebResult result)
        {
            lblError.Text = result.Status + ": " + result.ErrorMessage;
        }

        public void ShowWindow()
        {
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            Show();
            Activate();
        }

        public void SetActivePage(ActivePage page)
        {
            tabs.SelectedTab = page == ActivePage.Balance ? tpBalance : tpTariffPlanPayment;
        }
    }
}
