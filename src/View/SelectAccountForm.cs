/*
 * A small window that lists the accounts; OK makes the chosen one the selected account (of the
 * accounts and the settings services).
 */
using System.Linq;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Accounts;
using Manager.Services.Settings;

namespace Manager.View
{
    public class SelectAccountForm : Form
    {
        private readonly ListBox _accounts = new ListBox { Name = "lstAccounts", Dock = DockStyle.Fill };

        public SelectAccountForm()
        {
            Text = "Select account";
            Width = 300;
            Height = 300;
            var ok = new Button { Name = "btOk", Text = "OK", Dock = DockStyle.Bottom };
            ok.Click += (s, e) =>
            {
                Select(_accounts.SelectedItem as AccountItem);
                Close();
            };
            Controls.Add(_accounts);
            Controls.Add(ok);
            AcceptButton = ok;

            var accountsService = DependencyResolver.Resolve<IAccountsService>();
            _accounts.Items.AddRange(accountsService.Accounts.Cast<object>().ToArray());
            _accounts.SelectedItem = accountsService.SelectedAccount;
        }

        private static void Select(AccountItem account)
        {
            if (account == null)
                return;
            DependencyResolver.Resolve<IAccountsService>().SelectedAccount = account;
            DependencyResolver.Resolve<ISettingsService>().Account = account;
        }
    }
}
