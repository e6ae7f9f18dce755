/*
 * Connects the accounts manager form to application services. The licence and social network
 * services are resolved once at construction. On registration, the form's save, import and export
 * events are wired to handlers, and the form is asked to update its game data. The Component
 * property exposes the view through its interface, while registration casts it to the concrete
 * form type to reach the events.
 */
using Manager.Common;
using Manager.Controller.Notifications;
using Manager.Model.Entity;
using Manager.Services.Accounts;
using Manager.Services.Connection.SocialNetworks;
using Manager.Services.Json;
using Manager.Services.Licence;
using Manager.View.Core;
using Manager.View.WindowSystem;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Manager.View.Accounts
{
    public class AccountsManagerMediator : BaseComponentMediator
    {
        public static string NAME = "AccountsManagerMediator";

        private readonly ILicenceService _licenceService;
        private readonly ISocialNetworkService _socialNetworkService;
        private readonly IAccountsService _accountsService = Dependency.DependencyResolver.Resolve<IAccountsService>();
        private readonly IJsonService _jsonService = Dependency.DependencyResolver.Resolve<IJsonService>();

        public AccountsManagerMediator(BaseComponent viewComponent) : base(NAME, viewComponent)
        {
            _licenceService = Dependency.DependencyResolver.Resolve<ILicenceService>();
            _socialNetworkService = Dependency.DependencyResolver.Resolve<ISocialNetworkService>();
        }

        protected override void InternalOnRegister()
        {
            // This cast to the concrete form throws InvalidCastException if the view component is
            // of another type.
            AccountsManagerForm Component = (AccountsManagerForm)ViewComponent;

            Component.SaveChangesEvent += SaveAccounts;

            Component.ImportAccountEvent += ImportAccounts;

            Component.ExportAccountEvent += ExportAccounts;

            // Called only after all three handlers are attached.
            Component.UpdateGameData();
            Component_Load(Component, EventArgs.Empty);
        }

        private IAccountsManagerForm Component
        {
            get
            {
                return (IAccountsManagerForm)ViewComponent;
            }
        }

        private void Component_Load(object sender, EventArgs e)
        {
            Component.Accounts = _accountsService.Accounts.ToList();
            RefreshRules();
        }

        private void RefreshRules()
        {
            Component.LoginLabelText = Component.Accounts.Count + " accounts";
            Component.EnableRawData(Model.Networks.AuthorizationMethod.Default);
        }

        /// <summary>
        /// Adds the accounts of the file whose login the list does not hold yet.
        /// </summary>
        private void ImportAccounts(object sender, ResultEventArgs<string> e)
        {
            var accounts = Component.Accounts;
            var imported = _jsonService.Deserialize<List<AccountItem>>(File.ReadAllText(e.Result)) ?? new List<AccountItem>();
            accounts.AddRange(imported.Where(a => accounts.All(known => known.Login != a.Login)));
            Component.Accounts = accounts;
            RefreshRules();
        }

        /// <summary>
        /// Returns the parsed number, or 0 when the text is not an integer. For example, "8080"
        /// gives 8080, while "abc", empty text or null give 0. Numbers outside the port range pass
        /// through unchanged, so "-1" gives -1.
        /// </summary>
        private int GetProxyPort(string value)
        {
            int port;

            return int.TryParse(value, out port) ? port : 0;
        }

        private void ExportAccounts(object sender, ResultEventArgs<string> e)
        {
            File.WriteAllText(e.Result, _jsonService.Serialize(Component.Accounts));
        }

        /// <summary>
        /// The edited list becomes the program's accounts: the accounts file and the main window follow it.
        /// </summary>
        private void SaveAccounts(object sender, EventArgs e)
        {
            var accounts = Component.Accounts;
            _accountsService.Accounts.Clear();
            foreach (var account in accounts)
                _accountsService.Accounts.Add(account);
            SendNotification(NotificationNames.DELAYEDSAVE_SET);
            MainApplication.Instance().MainForm.Accounts = accounts;
            SendNotification(NotificationNames.ACCOUNTS_LIST_CHANGED, accounts);
            RefreshRules();
        }
    }
}
