/*
 * Describes buying troops on one account. The form shows the troops that can be bought and the
 * factory order list, raises BuyClicked, can boost a single order and can ask to open the black
 * market view.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Buy
{
    public interface IBuyTroopsForm : IBaseComponent
    {
        AccountItem SelectedAccount { get; set; }

        void EnableControls(bool value);

        void ClearTroops();

        void RefreshTroopsBuy(Troops troops);

        void RefreshTroopsFactory(List<TroopsOrder> troopsOrders);

        event EventHandler SelectedAccountItemChanged;

        event EventHandler BuyClicked;

        event ResultEventHandler<TroopsOrder> BuyBoost;

        event EventHandler OpenBlackMarketForm;
    }
}
