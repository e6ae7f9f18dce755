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
using Manager.Services.Connection.SocialNetworks;
using Manager.Services.Licence;
using Manager.View.Core;
using Manager.View.WindowSystem;
using PureMVC.Interfaces;
using System;

namespace Manager.View.Accounts
{
    public class AccountsManagerMediator : BaseComponentMediator
    {
        public static string NAME = "AccountsManagerMediator";

        private readonly ILicenceService _licenceService;
        private readonly ISocialNetworkService _socialNetworkService;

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

        }

        private void RefreshRules()
        {
        }

        private void ImportAccounts(object sender, ResultEventArgs<string> e)
        {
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
        }

        private void SaveAccounts(object sender, EventArgs e)
        {
        }
    }
}
