/*
 * Describes automatic troop buying for an account, with two parallel sets: current troop types and
 * queue, and future ones, each with its own refresh method. The presenter switches the future and
 * special-unit sections on or off. Save and SaveAll are raised as separate events.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.View.Buy
{
    public interface IAutoBuyTroopsForm : Manager.View.Core.IBaseComponent
    {
        List<TroopsVO> TroopsTypes { get; set; }

        List<TroopsVO> TroopsTypesFuture { get; set; }

        AccountItem SelectedAccount { get; set; }

        bool AutoBuyTroopsEnable { get; set; }

        List<TroopsCountQueueEntity> AutoBuyTroopsEntities { get; set; }

        List<TroopsCountQueueEntity> AutoBuyTroopsFutureEntities { get; set; }

         bool AutoBuySpecialUnitsTroopsEnabled { get; set; }

        void FutureTroopsEnabled(bool enabled);

        void SpecialUnitsTroopsEnabled(bool enabled);

        void RefreshTroopsQueue(bool perform);

        void RefreshTroopsFutureQueue(bool perform);

        void EnableSaveButton(bool value);

        event EventHandler SelectedAccountItemChanged;

        event EventHandler TroopsChanged;

        event EventHandler Save;

        event EventHandler SaveAll;
    }
}
