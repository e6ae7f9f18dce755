/*
 * Describes automatic quest settings across accounts: an on-off flag, an int account type,
 * separate checked and selected account lists, and a SaveClick event.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.View.Quests
{
    public interface IAutoQuestSettingsForm : Manager.View.Core.IBaseComponent
    {
        List<AccountItem> CheckedAccountItems { get; set; }

        List<AccountItem> SelectedAccountItems { get; set; }

        bool AutoQuestEnable { get; set; }

        int AccountType { get; set; }

        event EventHandler CheckedAccountsChanged;

        event EventHandler SelectedAccountsChanged;

        event EventHandler SaveClick;
    }
}
