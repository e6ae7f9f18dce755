/*
 * Describes the form for sending troops from several accounts at once to one target note. The
 * presenter fills in the accounts, troops and generals. On SendClick it reads the selected
 * accounts, the chosen troop types and the max-count options, and can ask for each account's
 * troops aimed at a given target user id. Progress for each account is written back through
 * UpdateSendingStatus, keyed by social id.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Core;
using Manager.View.Users;

namespace Manager.View.Attacks
{
    public interface ISendTroopsGroupForm : IBaseComponent
    {
        BaseNote BaseNote { get; set; }

        SendTroopsGroupMode TroopsMode { get; set; }

        TroopsOrderId TroopsOrderId { get; }

        bool IsMaxCountTroops { get; }

        int MaxCountTroops { get; }

        bool ReturnOccupationAfterAttack { get; }

        string FutureTroopsTypeName { set; }

        /// <summary>
        /// Like GeneralEnabled below, this setter takes a nullable bool, so an implementation has
        /// to handle null as well as true and false.
        /// </summary>
        bool? EnableFutureTroops { set; }

        /// <summary>
        /// Show general
        /// </summary>
        bool? GeneralEnabled { set; }

        /// <summary>
        /// Show general in menu
        /// </summary>
        bool GeneralShow { set; }

        /// <summary>
        /// Use general
        /// </summary>
        bool UseGenerals { get; }

        /// <summary>
        /// Selected general
        /// </summary>
        GeneralViewModel SelectedGeneral { get; }

        void UpdateSendingStatus(string socialId, string value);

        void SetTroops(Troops troops);

        void SetAccounts(List<AccountItem> value);

        List<AccountItem> GetSelectedAccounts();

        List<TroopsVO> GetSelectedTroops();

        Troops GetTroopsByTargetId(AccountItem account, int targetUserId);

        void EnableControls(bool value);

        void SetGenerals(List<GeneralViewModel> generals);

        event EventHandler BaseNoteChanged;

        event EventHandler TroopsModeChanged;

        event EventHandler TroopsOrderIdChanged;

        event EventHandler SelectedAccountsChanged;

        event EventHandler SendClick;
    }
}
