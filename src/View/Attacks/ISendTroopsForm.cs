/*
 * Describes the form for sending troops from one account to one target. The presenter fills in the
 * account, target note, raid location and order type, and pushes troop counts and simulated losses
 * into the form. When the form raises SendClick, the presenter reads back the adjusted sector and
 * bunker troops and the option flags. Each TroopsType* method switches the layout for one kind of
 * target, using flags about ownership or emptiness. Target, order type and troop count changes
 * come back as events, so limits and losses can be recomputed.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Users;
using Manager.Entity.Users.Raids;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.Model.Simulator;
using Manager.View.Core;
using Manager.View.Users;

namespace Manager.View.Attacks
{
    public interface ISendTroopsForm : IBaseComponent
    {
        AccountItem SelectedAccount { get; set; }

        BaseNote BaseNote { get; set; }

        RaidLocation RaidLocation { get; set; }

        TroopsOrderId TroopsType { get; set; }

        bool SendCaravansBeforeAttack { get; set; }

        bool SendFast { get; }

        /// <summary>
        /// This counter has only a setter, so the form shows it but nothing can read it back
        /// through the contract.
        /// </summary>
        int RobberyCounter { set; }

        bool ReturnOccupationAfterAttack { get; }

        /// <summary>
        /// Show general
        /// </summary>
        bool GeneralEnabled { set; }

        /// <summary>
        /// Use general
        /// </summary>
        bool UseGenerals { get; }

        /// <summary>
        /// Selected general
        /// </summary>
        GeneralViewModel SelectedGeneral { get; }

        void EnableControls(bool value);

        void RefreshTroopsAttack(Troops troopsSector, Troops troopsBunker, Troops selectedTroops);

        void RefreshTroopsDeff(Troops troopsSector, Troops troopsBunker, Troops selectedTroops);

        Troops GetResultTroopsSector();

        Troops GetResultTroopsBunker();

        void RefreshMaxResourceCount(int value);

        void RefreshTroopsLosses(SimResult simResult);

        void TroopsTypeReturn();

        void TroopsTypeSector();

        void TroopsTypeLocation(bool isMyLocation);

        void TroopsTypeStorage(bool isEmpty, bool isMyStorage);

        void TroopsTypeTower(bool isMyTower);

        void TroopsTypeAllianceCity(bool isOwnAllianceCity);

        void TroopsTypeRaidLocation(bool isAttack);

        void SetGenerals(List<GeneralViewModel> generals);

        /// <summary>
        /// The targets to choose from, and the point the troops set out from.
        /// </summary>
        void SetTargets(List<BaseNote> targets, System.Drawing.Point origin);

        event EventHandler BaseNoteChanged;

        event EventHandler SendClick;

        event EventHandler TroopsTypeChanged;

        event EventHandler TroopsCountChanged;

        event EventHandler SimulatorClick;
    }
}
