/*
 * The accounts manager window: an editable grid of the accounts (login, password, name, enabled)
 * with Save, Import and Export buttons. It only shows and raises events; AccountsManagerMediator
 * fills it and does the saving, importing and exporting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Manager.Common;
using Manager.Model.Entity;
using Manager.Model.Games;
using Manager.Model.Networks;
using Manager.View.Core;

namespace Manager.View.Accounts
{
    public class AccountsManagerForm : BaseComponent, IAccountsManagerForm
    {
        private readonly BindingList<AccountItem> _accounts = new BindingList<AccountItem>();
        private readonly DataGridView gridAccounts = new DataGridView();
        private readonly Label lblLogin = new Label { AutoSize = true };
        private readonly Label lblRawDataHelp = new Label { AutoSize = true };
        private readonly Button btSave = new Button { Text = "Save", AutoSize = true };
        private readonly Button btImport = new Button { Text = "Import...", AutoSize = true };
        private readonly Button btExport = new Button { Text = "Export...", AutoSize = true };
        private readonly DataGridViewTextBoxColumn columnPassword =
            new DataGridViewTextBoxColumn { Name = "Password", HeaderText = "Password", DataPropertyName = "Password" };

        public AccountsManagerForm()
        {
            gridAccounts.Dock = DockStyle.Fill;
            gridAccounts.AutoGenerateColumns = false;
            gridAccounts.AllowUserToAddRows = false;
            gridAccounts.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "Login", HeaderText = "Login", DataPropertyName = "Login" });
            gridAccounts.Columns.Add(columnPassword);
            gridAccounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", HeaderText = "Name", DataPropertyName = "Name" });
            gridAccounts.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Enabled", HeaderText = "Enabled", DataPropertyName = "Enabled" });
            gridAccounts.DataSource = _accounts;

            btSave.Click += (s, e) => SaveChangesEvent?.Invoke(this, EventArgs.Empty);
            btImport.Click += (s, e) => AskPath(new OpenFileDialog(), ImportAccountEvent);
            btExport.Click += (s, e) => AskPath(new SaveFileDialog(), ExportAccountEvent);

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            top.Controls.AddRange(new Control[] { lblLogin, lblRawDataHelp });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            buttons.Controls.AddRange(new Control[] { btSave, btImport, btExport });
            Controls.Add(gridAccounts);
            Controls.Add(top);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(560, 360);
            Text = "Accounts";
        }

        public override IList<Type> Mediators => new List<Type> { typeof(AccountsManagerMediator) };

        public event EventHandler SaveChangesEvent;

        public event ResultEventHandler<string> ImportAccountEvent;

        public event ResultEventHandler<string> ExportAccountEvent;

        event EventHandler IAccountsManagerForm.SaveAccounts
        {
            add { SaveChangesEvent += value; }
            remove { SaveChangesEvent -= value; }
        }

        event ResultEventHandler<string> IAccountsManagerForm.ImportAccounts
        {
            add { ImportAccountEvent += value; }
            remove { ImportAccountEvent -= value; }
        }

        event ResultEventHandler<string> IAccountsManagerForm.ExportAccounts
        {
            add { ExportAccountEvent += value; }
            remove { ExportAccountEvent -= value; }
        }

        public bool NeedRestart { get; set; }

        public List<AccountItem> Accounts
        {
            get
            {
                gridAccounts.EndEdit();
                return _accounts.ToList();
            }
            set
            {
                _accounts.Clear();
                foreach (var account in value ?? new List<AccountItem>())
                    _accounts.Add(account);
            }
        }

        public string LoginLabelText { set { lblLogin.Text = value; } }

        public string RawDataHelpText { set { lblRawDataHelp.Text = value; } }

        /// <summary>
        /// The password column is edited only where the social network signs in by login and password.
        /// </summary>
        public void EnableRawData(AuthorizationMethod value)
        {
            columnPassword.Visible = value == AuthorizationMethod.Default;
        }

        /// <summary>
        /// The accounts carry no proxy of their own here, so there is no free-proxy column to show.
        /// </summary>
        public void FreeProxyVisible(bool value)
        {
        }

        /// <summary>
        /// Shows the game's name in the title.
        /// </summary>
        public void UpdateGameData()
        {
            Text = "Accounts - " + (Game.Instance is IGame game ? game.Name : "");
        }

        private void AskPath(FileDialog dialog, ResultEventHandler<string> handler)
        {
            using (dialog)
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    handler?.Invoke(this, new ResultEventArgs<string>(dialog.FileName));
            }
        }
    }
}
