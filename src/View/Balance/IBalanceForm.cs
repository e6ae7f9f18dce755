/*
 * Describes the licence balance form. It shows payments, expiration and server time, and a
 * per-account activation list capped by SetMaximumAccounts. It raises events for buying, entering
 * a pin code and activating the chosen accounts.
 */
using System;
using System.Collections.Generic;
using Manager.Common;
using Manager.Domain.WebService.Balance;
using Manager.Model.Entity;
using Manager.View.Core;
using Manager.View.WindowSystem.Enums;
using Manager.ViewController.Balance;

namespace Manager.View.Balance
{
    /// <summary>
    /// Receives the account and its requested check state and returns a bool, so the decision for
    /// each check rests with whoever supplies the delegate, not with the form.
    /// </summary>
    public delegate bool AccountsItemCheckDelegate(AccountItem account, bool value);

    public interface IBalanceForm : IBaseComponent
    {
        void SetPayments(UserPaymentInfo[] payments, UserPaymentInfo currentPaymentInfo);

        void EnableActivatePincode(bool value);

        void ClearActivateForm();

        string ExpirationDate { set; }

        string ServerTime { set; }

        void SetMaximumAccounts(int value);

        /// <summary>
        /// Добавляет/удаляет аккаунты
        /// </summary>
        /// <param name="accounts">аккаунты</param>
        /// <param name="expirationDate">дата окончания лицензии</param>
        void RefreshAccounts(IList<AccountItem> accounts, DateTime expirationDate);

        AccountsItemCheckDelegate AccountsItemCheck { get; set; }

        void EnableActivateAccounts(bool value);

        event EventHandler BuyCliked;

        event ResultEventHandler<string> ActivatePincodeClicked;

        event ResultEventHandler<List<AccountItem>> ActivateAccountsClicked;

        /// <summary>
        /// The accounts with their payment, bound through DataBinder
        /// </summary>
        BalanceModel Model { get; }

        DataBinder DataBinder { get; }

        /// <summary>
        /// Shows the payment of the account whose payment is active
        /// </summary>
        void SetAccountInformation(AccountItem account);

        /// <summary>
        /// Tells the user why the web service refused
        /// </summary>
        void AskUserErrorFromWebResult(WebResult result);

        /// <summary>
        /// Shows the window in front
        /// </summary>
        void ShowWindow();

        void SetActivePage(ActivePage page);
    }
}
