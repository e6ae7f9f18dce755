/*
 * A view contract for the attacks viewer: the presenter pushes account data in through
 * RefreshAttacks and RefreshUnitsTime. The window reports timer ticks, attack-control changes and
 * game-client starts back through events.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Attacks
{
    public interface IAttacksViewerForm : IBaseComponent
    {
        #region Methods

        /// <summary>
        /// Обновление модели атак
        /// </summary>
        void RefreshAttacks(List<AccountItem> accounts);

        /// <summary>
        /// Обновление времени юнитов
        /// </summary>
        void RefreshUnitsTime();

        #endregion

        #region Events

        event EventHandler RefreshTimerTick;

        event ResultEventHandler<List<AttackEntity>> AttackControlAllSet;

        /// <summary>
        /// The Set and Unset events are typed by a list of AttackEntity, while StartGameClient is
        /// typed by a single one.
        /// </summary>
        event ResultEventHandler<List<AttackEntity>> AttackControlSet;

        event ResultEventHandler<List<AttackEntity>> AttackControlUnset;

        event ResultEventHandler<AttackEntity> StartGameClient;

        #endregion
    }
}
