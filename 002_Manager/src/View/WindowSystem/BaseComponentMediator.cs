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
