/*
 * Base of the mediators of the windows: maps PureMVC's register and notification calls to
 * InternalOnRegister, ListNotificationInterests and InternalHandleNotification, and runs the
 * handler on the window's UI thread.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Manager.Model.Proxy;
using PureMVC.Interfaces;
using PureMVC.Patterns.Mediator;

namespace Manager.View.WindowSystem
{
    public abstract class BaseComponentMediator : Mediator
    {
        protected BaseComponentMediator(string mediatorName, object viewComponent)
            : base(mediatorName, viewComponent)
        {
        }

        public override IEnumerable<string> ListNotificationInterests => new string[0];

        public ProxyProvider ProxyProvider => ProxyProvider.Instance;

        #region Units viewer
        protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(BaseComponentMediator));

        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, object> Register = new System.Collections.Concurrent.ConcurrentDictionary<string, object>();

        /// <summary>
        /// The account the window works on: the one it was opened for, else the one selected in the
        /// main window, read anew on each access.
        /// </summary>
        protected System.Lazy<Manager.Model.Entity.AccountItem> Account => new System.Lazy<Manager.Model.Entity.AccountItem>(() =>
            (ViewComponent as Manager.View.Core.IBaseComponent)?.LoadParameters as Manager.Model.Entity.AccountItem
            ?? Manager.Dependency.DependencyResolver.Resolve<Manager.Services.Accounts.IAccountsService>().SelectedAccount);

        /// <summary>
        /// The value the mediators share under the key, the given one on first use.
        /// </summary>
        protected object GetRegister(string key, object value) => Register.GetOrAdd(key, value);

        public void BeginAsyncCall(Manager.Common.Queue queue, System.Threading.WaitCallback call, object state, System.Threading.WaitCallback completed, System.Action<System.Exception> failed) =>
            Manager.Common.AsyncCalls.Begin(queue, call, state, completed, failed);
        #endregion
        protected log4net.ILog Log => log4net.LogManager.GetLogger(GetType());

        public override void OnRegister()
        {
            InternalOnRegister();
        }

        public override void HandleNotification(INotification notification)
        {
            var control = ViewComponent as Control;
            if (control != null && control.IsHandleCreated && control.InvokeRequired)
            {
                control.Invoke(new MethodInvoker(() => InternalHandleNotification(notification)));
                return;
            }

            InternalHandleNotification(notification);
        }

        protected virtual void InternalOnRegister()
        {
        }

        protected virtual void InternalHandleNotification(INotification notification)
        {
        }
    }
}
