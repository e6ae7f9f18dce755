/*
 * The user's session with the manager's web service and the list of game accounts, with one of
 * them selected.
 */
using System.Collections.Generic;
using Manager.Domain.WebService.Balance;
using Manager.Domain.WebService.Messages;
using Manager.Model.Entity;

namespace Manager.Services.Accounts
{
    public interface IAccountsService
    {
        string SessionID { get; set; }

        string Email { get; set; }

        System.DateTime ExpirationDate { get; set; }

        UserBalance Balance { get; set; }

        List<ServerMessage> ServerMessages { get; set; }

        List<TariffVO> Tariffs { get; set; }

        string UrlShop { get; set; }

        string SiteDownloadUrl { get; set; }

        string PublicGroupUrl { get; set; }

        bool AccountsLoaded { get; set; }

        IList<AccountItem> Accounts { get; }

        AccountItem SelectedAccount { get; set; }

        AccountItem Default { get; }

        AccountItem FirstWorked { get; }

        void AddAccount(AccountItem account);

        void ClearAccounts();

        AccountItem GetFirstAccountExcept(List<AccountItem> exceptAccounts);

        AccountItem GetAccountByID(string socialId);

        AccountItem GetAccountByID(int id);

        void StopUpdateTimers();

        #region Map

        bool SaveHistory { get; }

        void Save(bool saveHistory);

        #endregion
    }
}
