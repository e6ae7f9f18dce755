/*
 * A view contract for sending missiles at one base from several accounts: the presenter supplies
 * the accounts, reads the selection and the counts, and writes a status string for each account.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using Manager.View.Core;

namespace Manager.View.Attacks
{
    public interface ISendMissileGroupForm : IBaseComponent
    {
        #region Properties

        BaseNote BaseNote { get; set; }


        int TotalMissileCount { get; set; }

        int MissileCountPerAccount { get; set; }

        /// <summary>
        /// Логическое "разделить поровну" - да/нет
        /// </summary>
        bool IsMissileCountPerAccount { get; }

        #endregion

        #region Methods

        /// <summary>
        /// The status is matched to an account by its socialId string, not by AccountItem.
        /// </summary>
        void UpdateSendingStatus(string socialId, string value);

        void SetAccounts(List<AccountItem> value);
        List<AccountItem> GetAccounts();

        List<AccountItem> GetSelectedAccounts();

        void EnableControls(bool value);

        #endregion

        #region Events

        event EventHandler SelectedAccountsChanged;
        event EventHandler BaseNoteChanged;

        event EventHandler SendClick;

        #endregion
    }
}
