/*
 * Mediates between the balance form and the web service. Once registered it subscribes to the
 * form's events. The form's Load event fetches the payment accounts and binds the filtered list.
 * Account check changes and account activation go to the server before the shown active account
 * changes. The two window notifications open the form on the balance or tariff payment page.
 */
using PureMVC.Interfaces;
using Manager.View.Core;
using Manager.Common;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.ViewController.Balance;
using Manager.Services.WebService;
using Manager.Domain.WebService.Balance;
using Manager.Domain.WebService.Balance.ActivateMediaPackage;
using Manager.View.WindowSystem.Enums;
using Manager.Domain.Extensions;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Manager.View.Balance
{
    public class BalanceMediator : WindowSystem.BaseComponentMediator
    {
        #region Public properties
        public static string NAME = "BalanceMediator";
        #endregion

        #region Protected fields
        protected readonly IWebService _webService;
        #endregion

        #region Constructors
        public BalanceMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
            _webService = DependencyResolver.Resolve<IWebService>();
        }
        #endregion

        #region Events handlers
        /// <summary>
        /// Blocks on the async update. The request carries the new value of the account's IsActive
        /// flag, before it is applied locally. On Ok the local flag takes the new value and
        /// the first active account in the list is shown. Returning false tells the form the check
        /// failed after the error has been shown.
        /// </summary>
        private bool Component_AccountsItemCheck(AccountItem account, bool value)
        {
            var response = _webService.ExecAsyncResult<UpdateUserPaymentInfoCommand>(
                           new UpdateUserPaymentInfoCommandData($"{account.PaymentAccountId}",
                               value)).GetResult();
            if (response.Status == ExecuteResponseStatus.Ok)
            {
                account.IsActive = value;
                var activeAccount = Component.Model.AccountsList.FirstOrDefault(p => p.IsActive);
                if (activeAccount != null)
                    Component.SetAccountInformation(activeAccount);
            }
            else
            {
                Component.AskUserErrorFromWebResult(response);
                return false;
            }

            return true;
        }

        private void Component_Load(object sender, EventArgs e)
        {
            RefreshPaymentInfo();
        }

        /// <summary>
        /// Blocking fetch that replaces the bound list.
        /// </summary>
        private void RefreshPaymentInfo()
        {
            var sync = _webService.ExecSyncResult<UserPaymentInfoResult>(new UserPaymentInfoData(true));
            if (sync.Status == ExecuteResponseStatus.Ok)
            {
                // The active account is taken from the unfiltered list. It can therefore be shown
                // even when its type is then filtered out of the bound list.
                var activePaymentInfo = sync.PaymentInfo.AccountsList.FirstOrDefault(p => p.IsActive);
                if (activePaymentInfo!=null)
                    Component.SetAccountInformation(activePaymentInfo);
                // Only Cash, CreditCard and CreditCardByVoucher accounts are kept for binding.
                Component.Model.AccountsList = (from p in sync.PaymentInfo.AccountsList
                    where p.AccountType == AccountType.Cash || p.AccountType == AccountType.CreditCard ||
                          p.AccountType == AccountType.CreditCardByVoucher
                    select p).ToList();
                // Rebinding is required because AccountsList is a new list object after the query.
                Component.DataBinder.Object = Component.Model.AccountsList;
            }
            else
            {
                Component.AskUserErrorFromWebResult(sync);
            }
        }

        private void BuyCliked(object sender, EventArgs e)
        {
        }

        private void ActivatePincodeClicked(object sender, ResultEventArgs<string> e)
        {
            var sync =
                _webService.ExecSyncResult<ActivateMediaPackageResult>(new ActivateMediaPackageData(e.Result));
            // Only a failed status reaches the user; on Ok this handler does nothing more.
            if (sync.Status != ExecuteResponseStatus.Ok)
            {
                Component.AskUserErrorFromWebResult(sync);
            }
        }

        private void ActivateAccountsCliked(object sender, ResultEventArgs<List<AccountItem>> e)
        {
            // Sends the id of the first active item only. With no active item, FirstOrDefault
            // yields the default value of the id type, and that value is sent as a string.
            var response =
              _webService.ExecAsyncResult<UpdateUserPaymentInfoCommand>(new UpdateUserPaymentInfoCommandData((from p in e.Result
                  where p.IsActive
                  select p.PaymentAccountId).FirstOrDefault().ToString())).GetResult();
            // Statuses other than Ok and Error fall through without any effect.
            switch (response.Status)
            {
                    case ExecuteResponseStatus.Ok:
                        // Reloads from the server so the form reflects the server's view of the
                        // active account.
                        RefreshPaymentInfo();
                    break;
                case ExecuteResponseStatus.Error:
                    Component.AskUserErrorFromWebResult(response);
                    break;
            }
        }
        #endregion

        #region IMediator overrides
        protected override void InternalOnRegister()
        {
            Component.BuyCliked += BuyCliked;
            Component.ActivateAccountsClicked += ActivateAccountsCliked;
            Component.AccountsItemCheck += Component_AccountsItemCheck;
            Component.ActivatePincodeClicked += ActivatePincodeClicked;
            // Subscribing to Load ties the first payment fetch to the form being loaded.
            Component.Load += Component_Load;
        }

        /// <summary>
        /// Evaluates to null when the view component does not implement IBalanceForm.
        /// </summary>
        private IBalanceForm Component => ViewComponent as IBalanceForm;

        /// <summary>
        /// Only these two notification names are routed to InternalHandleNotification.
        /// </summary>
        public override IEnumerable<string> ListNotificationInterests => new List<string>
        {
            ApplicationFacade.ShowBalanceWindow,
            ApplicationFacade.ShowTariffPlanPaymentWindow
        };

        protected override void InternalHandleNotification(INotification notification)
        {
            switch (notification.Name)
            {
                case ApplicationFacade.ShowBalanceWindow:
                    // The window is shown first, and then the page is selected.
                    Component.ShowWindow();
                    Component.SetActivePage(ActivePage.Balance);
                    break;
                case ApplicationFacade.ShowTariffPlanPaymentWindow:
                    Component.ShowWindow();
                    Component.SetActivePage(ActivePage.TariffPlanPayment);
                    break;
            }
        }

        #endregion
    }
}
