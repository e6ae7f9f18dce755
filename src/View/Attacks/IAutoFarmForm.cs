/*
 * A view contract for the automatic robbery settings of the selected account: the presenter binds
 * the options, the sector list and the troop choice. The window raises events for account changes,
 * queue edits, saving and sector search. Sectors go in as view models but come out by integer id.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.Entity;
using Manager.View.Core;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Entity.Scene.Types.Info;

namespace Manager.View.Attacks
{
    public interface IAutoFarmForm : IBaseComponent
    {
        #region Properties

        AccountItem SelectedAccount { get; set; }

        bool AutoRobberyEnable { get; set; }

        bool AutoFindSectors { get; set; }

        bool AutoRobberyUseBunkerTroops { get; set; }

        /// <summary>
        /// Используется для возвращения крепости из очереди грабежей
        /// </summary>
        BaseNote SectorBaseNote { get; }
        int TroopsCapacity { get; set; }

        int MaxRadius { get; set; }

        List<AutoFarmSectorsViewModel> Sectors { get; set; }

        int RobberyPeriod { get; set; }

        bool AttackOccupied { get; set; }

        bool AttackSectorInAlliance { get; set; }

        bool AutomaticalyRemoveUnsuitableSectors { get; set; }

        bool SendCaravansBeforeAttack { get; set; }

        int TimeoutBeetweenScans { get; set; }

        int MaxScansCount { get; set; }

        int MaxRobberyCount { get; set; }

        /// <summary>
        /// Set-only and kept apart from UseGenerals, which the presenter can both read and write.
        /// </summary>
        bool GeneralEnabled { set; }

        bool UseGenerals { get; set; }

        GeneralTypeIdEnum GeneralType { get; set; }
        bool AutoDeleteMessages { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Adding and removing use different keys: AddSectorIds takes full view models,
        /// RemoveSectorIds takes only integer ids, so a view has to match ids to its rows.
        /// </summary>
        void AddSectorIds(List<AutoFarmSectorsViewModel> values);

        void RemoveSectorIds(List<int> ids);

        void RefreshSectors();

        /// <summary>
        /// Troop types appear three ways: EnableTroopsKinds takes kind ids, RefreshTroops a map
        /// from TroopsVO to bool, and GetSelectedTroopTypes returns plain integers.
        /// </summary>
        void EnableTroopsKinds(List<TroopsKindId> kindIds);

        void RefreshTroops(Dictionary<TroopsVO, bool> value);

        /// <summary>
        /// Возвращает список выбранных типов юнитов
        /// </summary>
        /// <returns></returns>
        List<int> GetSelectedTroopTypes();

        /// <summary>
        /// Включить панель поиска секторов.
        /// </summary>
        /// <param name="value"></param>
        void EnableFindSectorsElements(bool value);

        #endregion

        #region Events

        event EventHandler SelectedAccountItemChanged;

        event EventHandler SaveQueue;

        /// <summary>
        /// AddQueueItem is typed by one BaseNote, DeleteQueueItem by a list of them.
        /// </summary>
        event ResultEventHandler<BaseNote> AddQueueItem;

        event ResultEventHandler<List<BaseNote>> DeleteQueueItem;

        event EventHandler FindSectors;

        #endregion
    }
}
