/*
 * Describes the black market form. The presenter sets static item data and refreshes the offers
 * for each account, and it reads the buy and activate counts. BuyItem passes the static item and a
 * count, while ActivateItem also passes the target accounts and the offer for one account.
 * GetBuyMaxCount is a delegate, of a type nested in BlackMarketForm, that is supplied from
 * outside.
 */
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.BlackMarket
{
    public interface IBlackMarketForm : IBaseComponent
    {
        List<BlackMarketStaticViewModel> StaticBlackMarketData { set; }

        void RefreshBlackMarket(Dictionary<AccountItem, List<BlackMarketViewModel>> model);

        void EnableBuyButton(bool value);

        void EnableActivateButton(bool value);

        void ScrollToStaticItem(int staticId);

        AccountItem SelectedAccount { get; }

        BlackMarketForm.GetBuyMaxCountDelegate GetBuyMaxCount { get; set; }

        int CountBuy { get; }

        int CountActivate { get; }

        event SetValueHandler<List<AccountItem>, BlackMarketStaticViewModel, BlackMarketViewModel, int> ActivateItem;

        event SetValueHandler<BlackMarketStaticViewModel, int> BuyItem;
    }
}
