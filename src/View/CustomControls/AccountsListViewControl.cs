/*
 * A list of accounts, filled with the program's accounts when it is created,
 * or with the accounts a window hands to AddAccounts. It can let one or several accounts be
 * selected and can show check boxes; it raises SelectedAccountsChanged and CheckedAccountsChanged
 * when the user changes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Accounts;

namespace Manager.View.CustomControls
{
    public class AccountsListViewControl : UserControl
    {
        private readonly ListView _list = new ListView();
        private bool _filling;

        public AccountsListViewControl()
        {
            _list.Dock = DockStyle.Fill;
            _list.View = System.Windows.Forms.View.Details;
            _list.FullRowSelect = true;
            _list.HideSelection = false;
            _list.HeaderStyle = ColumnHeaderStyle.None;
            _list.Columns.Add("", 150);
            _list.SelectedIndexChanged += (s, e) => { if (!_filling) SelectedAccountsChanged?.Invoke(this, e); };
            _list.ItemChecked += (s, e) => { if (!_filling) CheckedAccountsChanged?.Invoke(this, e); };
            Controls.Add(_list);

            AddAccounts(DependencyResolver.Resolve<IAccountsService>().Accounts.ToList(), false);
        }

        public event EventHandler SelectedAccountsChanged;

        public event EventHandler CheckedAccountsChanged;

        public bool AccountsMultiSelection
        {
            get { return _list.MultiSelect; }
            set { _list.MultiSelect = value; }
        }

        public bool AccountsCheckBoxes
        {
            get { return _list.CheckBoxes; }
            set { _list.CheckBoxes = value; }
        }

        /// <summary>
        /// The accounts the user has selected in the list.
        /// </summary>
        public List<AccountItem> Items => SelectedAccounts;

        public List<AccountItem> SelectedAccounts
        {
            get { return _list.SelectedItems.Cast<ListViewItem>().Select(i => (AccountItem)i.Tag).ToList(); }
            set { SetItems(value, item => item.Selected = true, item => item.Selected = false); }
        }

        public List<AccountItem> CheckedAccounts
        {
            get { return _list.CheckedItems.Cast<ListViewItem>().Select(i => (AccountItem)i.Tag).ToList(); }
            set { SetItems(value, item => item.Checked = true, item => item.Checked = false); }
        }

        /// <summary>
        /// The checked accounts, whose robbery limit is reset.
        /// </summary>
        public List<AccountItem> ResetLimitAccounts
        {
            get { return CheckedAccounts; }
            set { CheckedAccounts = value; }
        }

        /// <summary>
        /// Replaces the list with these accounts, all checked when check is true.
        /// </summary>
        public void AddAccounts(List<AccountItem> accounts, bool check)
        {
            _filling = true;
            _list.Items.Clear();
            foreach (var account in accounts ?? new List<AccountItem>())
                _list.Items.Add(new ListViewItem(account.ToString()) { Tag = account, Checked = check });
            _filling = false;
        }

        private void SetItems(List<AccountItem> accounts, Action<ListViewItem> mark, Action<ListViewItem> unmark)
        {
            _filling = true;
            foreach (ListViewItem item in _list.Items)
            {
                if (accounts != null && accounts.Contains((AccountItem)item.Tag))
                    mark(item);
                else
                    unmark(item);
            }
            _filling = false;
        }
    }
}
