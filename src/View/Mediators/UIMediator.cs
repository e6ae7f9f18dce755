/*
 * The program's UI model, registered with the facade at start. When accounts sign in, their
 * messages are loaded from the game server into the local database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Controller.Notifications;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Database;
using Manager.Services.Logging;
using PureMVC.Interfaces;
using PureMVC.Patterns.Mediator;

namespace Manager.View.Mediators
{
    public class UIMediator : Mediator
    {
        public new const string NAME = "UIMediator";

        private readonly HashSet<string> _loadedSessions = new HashSet<string>();

        public UIMediator() : base(NAME)
        {
        }

        public UIModel Model { get; } = new UIModel();

        public override IEnumerable<string> ListNotificationInterests => new[] { NotificationNames.ACCOUNTS_LIST_CHANGED };

        public override void HandleNotification(INotification notification)
        {
            var accounts = notification.Body as IEnumerable<AccountItem> ?? Enumerable.Empty<AccountItem>();
            foreach (var account in accounts.Where(a => a.State == AccountState.Connected && a.SID != null))
            {
                lock (_loadedSessions)
                    if (!_loadedSessions.Add(account.SID))
                        continue;
                try
                {
                    DependencyResolver.Resolve<IDatabaseService>().LoadMessages(account);
                }
                catch (Exception ex)
                {
                    DependencyResolver.Resolve<ILogService>().Log(ex);
                }
            }
        }
    }
}
