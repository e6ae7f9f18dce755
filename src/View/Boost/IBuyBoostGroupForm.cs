/*
 * Describes buying boosts for several accounts at once. The presenter fills in the accounts and
 * boost types, reads the checked ones on BuyBoostClicked and appends a status line to report each
 * result. SetCheckedBoostTypes lets earlier choices be ticked again.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.View.Boost
{
    public interface IBuyBoostGroupForm : Manager.View.Core.IBaseComponent
    {
        void SetAccounts(List<AccountItem> accountItems);

        List<AccountItem> GetCheckedAccounts();

        void SetBoostTypes(List<BuyBoostGroupBoostTypeViewModel> boostTypes);

        List<BuyBoostGroupBoostTypeViewModel> GetCheckedBoostTypes();

        void SetCheckedBoostTypes(List<BuyBoostGroupBoostTypeViewModel> boostTypes);

        void EnableBoostButton(bool value);

        void AddStatusLine(BuyBoostGroupStatusViewModel view);

        event EventHandler CheckedAccountsChanged;

        event EventHandler BuyBoostClicked;
    }
}
