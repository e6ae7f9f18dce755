/*
 * Holds the user's session details (session id, email, expiry, balance, server messages, tariffs
 * and site links) as plain settable properties, plus an in-memory list of game accounts with one
 * of them selected. Every lookup scans that list in order with FirstOrDefault and returns null
 * when nothing matches. ClearAccounts empties the list and resets AccountsLoaded before it
 * returns.
 */
namespace Manager.Services.Accounts
{
    using Manager.Model.Entity;

    using log4net;

    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Domain.WebService.Balance;
    using Domain.WebService.Messages;

    internal class AccountsService : IAccountsService
    {
        #region Private fields

        protected readonly ILog Log = LogManager.GetLogger(typeof(AccountsService));
        /// <summary>
        /// Backing field for SelectedAccount; FirstWorked compares each account against it.
        /// </summary>
        private AccountItem _selectedAccount;
        private AccountItem _default;
        private string sessionID;
        private string email;
        private System.DateTime expirationDate;
        private UserBalance balance;
        private List<ServerMessage> serverMessages;
        private List<TariffVO> tariffs;
        private string urlShop;
        private string siteDownloadUrl;
        private string publicGroupUrl;
        /// <summary>
        /// Only a flag that callers set; inside this class it is only ever set, to false, by
        /// ClearAccounts.
        /// </summary>
        private bool accountsLoaded;
        private IList<AccountItem> accounts;

        #endregion

        public AccountsService()
        {
// The list exists from construction, so AddAccount, ClearAccounts and the lookups never meet a
// null collection; being observable, it raises change notifications on Add and Clear.
Accounts = new ObservableCollection<AccountItem>();
        }

        #region Public properties

        public string SessionID
        {
    get
    {
        return this.sessionID;
    }

    set
    {
        this.sessionID = value;
    }
}

        public string Email {
    
    get {
    return email;
}

	set {
		email = value;
}
}

        public System.DateTime ExpirationDate {
    
    get {
    return expirationDate;
}

	set {
		expirationDate = value;
}
}

        public UserBalance Balance {
    
    get {
    return balance;
}

	set {
		balance = value;
}
}

        public List<ServerMessage> ServerMessages {
    
    get {
    return serverMessages;
}

	set {
		serverMessages = value;
}
}

        public List<TariffVO> Tariffs {
    
    get {
    return tariffs;
}

	set {
		tariffs = value;
}
}

        public string UrlShop {
    
    get {
    return urlShop;
}

	set {
		urlShop = value;
}
}

        public string SiteDownloadUrl {
    
    get {
    return siteDownloadUrl;
}

	set {
		siteDownloadUrl = value;
}
}

        public string PublicGroupUrl {
    
    get {
    return publicGroupUrl;
}

	set {
		publicGroupUrl = value;
}
}

        public bool AccountsLoaded {

            get
            {
                return accountsLoaded;
            }

            set
            {
                accountsLoaded = value;
            }
        }

        public IList<AccountItem> Accounts
        {
            get
            {
                return accounts;
            }

            // The setter is private, so the collection instance stays the one made in the
            // constructor and outside code can only change its contents.
            private set
            {
                this.accounts = value;
            }
        }

        public AccountItem SelectedAccount
        {
            get
            {
                return _selectedAccount;
            }

            set
            {
                _selectedAccount = value;
            }
        }

        public AccountItem Default
        {
            get
            {
                return _default;
            }
        }

        public AccountItem FirstWorked
        {
            get
            {
                // Returns the first account in list order that is not SelectedAccount, compared
                // with != rather than by ID; with no selection this is simply the first account,
                // and it is null when the list is empty or holds only the selected account.
                return this.Accounts.FirstOrDefault(a => this.SelectedAccount != a);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Add account to accounts list
        /// </summary>
        /// <param name="account">
        /// Account object
        /// </param>
        public void AddAccount(AccountItem account)
        {
            // No duplicate check, so adding the same account twice leaves it in the list twice.
            this.Accounts.Add(account);
        }

        public void ClearAccounts()
        {
            // Done on the caller's thread before returning, so an account added or loaded
            // afterwards is not cleared with the old ones.
            this.Accounts.Clear();
            this.AccountsLoaded = false;
        }

        /// <summary>
        /// Returns an account that is not in the excluded list
        /// </summary>
        /// <param name="exceptAccounts">
        /// Accounts to skip
        /// </param>
        /// <returns>
        /// Account object
        /// </returns>
        public AccountItem GetFirstAccountExcept(List<AccountItem> exceptAccounts)
        {
            // Picks the first account, in list order, whose ID matches no ID in exceptAccounts, so
            // the result is not random; for example, with accounts 1, 2, 3 and exceptAccounts
            // holding 1, it returns account 2, and it returns null once every ID is excluded. The
            // list is scanned once per account.
            return this.Accounts.FirstOrDefault(a => exceptAccounts.Count(b => b.ID == a.ID) == 0);
        }

        /// <summary>
        /// Returns account by social profile id
        /// </summary>
        /// <param name="socialId">
        /// Social profile id
        /// </param>
        /// <returns>
        /// Account object
        /// </returns>
        public AccountItem GetAccountByID(string socialId)
        {
            // Matches SocialProfileID with ordinary string equality; the first match wins and null
            // means no match.
            return this.Accounts.FirstOrDefault(a => a.SocialProfileID == socialId);
        }

        /// <summary>
        /// Returns account by id
        /// </summary>
        /// <param name="id">
        /// Id
        /// </param>
        /// <returns>
        /// Account object
        /// </returns>
        public AccountItem GetAccountByID(int id)
        {
            // Same first-match rule as the string overload, but compares the numeric ID.
            return this.Accounts.FirstOrDefault(a => a.ID == id);
        }

        #endregion

        public void StopUpdateTimers()
        {
        }

        #region Map

        /// <summary>
        /// Whether sector histories are saved; kept in the main settings, which the settings
        /// service writes to its file.
        /// </summary>
        public bool SaveHistory
        {
            get { return Manager.Dependency.DependencyResolver.Resolve<Manager.Services.Settings.ISettingsService>().Settings?.Main.SaveHistory ?? false; }
        }

        public void Save(bool saveHistory)
        {
            Manager.Dependency.DependencyResolver.Resolve<Manager.Services.Settings.ISettingsService>().Settings.Main.SaveHistory = saveHistory;
        }

        #endregion
    }
}
