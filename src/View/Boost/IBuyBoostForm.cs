/*
 * Describes buying a boost for one object of one account. The form shows the object name, keeps
 * the construction finish time, lists the boost offers and raises BuyBoostClicked with two int
 * values.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.Entity;
using Manager.Entity.Scene.Objects;

namespace Manager.View.Boost
{
    public interface IBuyBoostForm : Manager.View.Core.IBaseComponent
    {
        AccountItem Account { get; set; }

        string BoostedObjectName { set; }

        DateTime ConstructionFinishTime { get; set; }

        void RefreshBoosts(List<BuyBoostItemViewModel> viewItems);

        event SetValueHandler<int, int> BuyBoostClicked;
    }
}
