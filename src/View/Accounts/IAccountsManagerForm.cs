/*
 * A view contract for the accounts manager window: the presenter fills the account list and label
 * texts and switches controls, and the window raises events to save, import or export accounts.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.Entity;
using Manager.View.Core;
using Manager.Model.Networks;

namespace Manager.View.Accounts
{
    public interface IAccountsManagerForm : IBaseComponent
    {
        bool NeedRestart { get; set; }

        List<AccountItem> Accounts { get; set; }

        /// <summary>
        /// Set-only, like RawDataHelpText, so the presenter can write this text but never read it
        /// back.
        /// </summary>
        string LoginLabelText { set; }

        string RawDataHelpText { set; }
        #region Methods

        void EnableRawData(AuthorizationMethod value);

        void FreeProxyVisible(bool value);

        #endregion
        #region Events
        event EventHandler SaveAccounts;

        event ResultEventHandler<string> ImportAccounts;

        event ResultEventHandler<string> ExportAccounts;

        #endregion
    }
}
