/*
 * A view contract for the storage auto-attack settings of one selected account: the presenter
 * fills and reads the troop types, mine types, bunker and general options, and handles the
 * account-change and save events.
 */
using System;
using System.Collections.Generic;
using Manager.Model.Entity;
using Manager.View.Core;
using Manager.View.Users;
using Manager.Entity.Mines;

namespace Manager.View.Attacks
{
    public interface IAutoAttackStoragesForm : IBaseComponent
    {
        List<TroopsVO> TroopsTypes { get; set; }

        /// <summary>
        /// Список типов юнитов для атаки локаций
        /// </summary>
        List<TroopsCountQueueEntity> AutoAttackStoragesTroopsTypes { get; set; }

        AccountItem SelectedAccount { get; set; }

        bool AutoAttackEnable { get; set; }

        /// <summary>Использовать юниты из бункера</summary>
        bool UseBunkerTroops { get; set; }

        List<MineTypeId> MineTypeIds { get; set; }

        void RefreshTroopsQueue(bool value);

        /// <summary>
        /// Nullable and set-only, so the presenter can pass null as a third state besides true and
        /// false.
        /// </summary>
        bool? FutureCityEnabled { set; }

        bool GeneralEnabled { set; }

        bool UseGenerals { get; set; }

        GeneralViewModel SelectedGeneral { get; set; }

        event EventHandler SelectedAccountItemChanged;

        event EventHandler Save;

        event EventHandler SaveAll;

        void SetGenerals(List<GeneralViewModel> generals);
    }
}
