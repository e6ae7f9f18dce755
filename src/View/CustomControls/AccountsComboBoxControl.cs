/*
 * A drop-down list of the program's accounts, filled when it is created; it raises
 * SelectedAccountItemChanged when another account is chosen, by the user or by code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Accounts;

namespace Manager.View.CustomControls
{
    public class AccountsComboBoxControl : ComboBox
    {
        public AccountsComboBoxControl()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.AddRange(DependencyResolver.Resolve<IAccountsService>().Accounts.Cast<object>().ToArray());
            SelectedIndexChanged += (s, e) => SelectedAccountItemChanged?.Invoke(this, e);
        }

        public event EventHandler SelectedAccountItemChanged;

        public AccountItem SelectedAccountItem
        {
            get { return SelectedItem as AccountItem; }
            set { SelectedItem = value; }
        }

        /// <summary>
        /// The accounts are listed by name.
        /// </summary>
        public bool SortItems
        {
            get { return Sorted; }
            set { Sorted = value; }
        }
    }
}
