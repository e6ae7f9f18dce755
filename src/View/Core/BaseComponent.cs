/*
 * Base of the application's windows. On load it creates each mediator type listed in Mediators
 * with the window itself and registers it with the facade, and registers the window with
 * IWindowsService; on close it removes both again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Manager.Dependency;
using Manager.Model.WindowsSystem;
using Manager.Services.WindowsSystem;
using PureMVC.Interfaces;

namespace Manager.View.Core
{
    public class BaseComponent : Form, IBaseComponent
    {
        private readonly List<IMediator> _registeredMediators = new List<IMediator>();

        public BaseComponent()
        {
            ComponentID = Guid.NewGuid();
            FormClosed += BaseComponent_FormClosed;
        }

        public virtual IList<Type> Mediators
        {
            get { return new Type[0]; }
        }

        public Guid ComponentID { get; set; }

        public object LoadParameters { get; set; }

        public bool UniqueByType { get; set; }

        public bool UniqueByParameters { get; set; }

        public ApplicationClosingDelegate ApplicationClosing { get; set; }

        /// <summary>
        /// The mediators are registered before the Load event, so that their own Load handlers run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            BaseComponent_Load(this, e);
            base.OnLoad(e);
        }

        private void BaseComponent_Load(object sender, EventArgs e)
        {
            DependencyResolver.Resolve<IWindowsService>().RegisterWindow(this);

            var facade = MainApplication.FacadeInstance();
            foreach (var type in Mediators ?? new Type[0])
            {
                var mediator = (IMediator)Activator.CreateInstance(type, this);
                facade.RegisterMediator(mediator);
                _registeredMediators.Add(mediator);
            }
        }

        private void BaseComponent_FormClosed(object sender, FormClosedEventArgs e)
        {
            var facade = MainApplication.FacadeInstance();
            foreach (var mediator in _registeredMediators)
            {
                facade.RemoveMediator(mediator.MediatorName);
            }
            _registeredMediators.Clear();

            DependencyResolver.Resolve<IWindowsService>().UnRegisterWindow(this);
        }

        public MessageBoxResult ShowMessage(string text, string title)
        {
            return ShowMessage(text, title, Model.WindowsSystem.MessageBoxButtons.OK, MessageBoxImage.None);
        }

        public MessageBoxResult ShowMessage(string text, string title, Model.WindowsSystem.MessageBoxButtons messageBoxButtons)
        {
            return ShowMessage(text, title, messageBoxButtons, MessageBoxImage.None);
        }

        public MessageBoxResult ShowMessage(string text, string title, Model.WindowsSystem.MessageBoxButtons messageBoxButtons, MessageBoxImage messageBoxIcon)
        {
            var buttons = (System.Windows.Forms.MessageBoxButtons)Enum.Parse(typeof(System.Windows.Forms.MessageBoxButtons), messageBoxButtons.ToString());
            var icon = messageBoxIcon == MessageBoxImage.None
                ? MessageBoxIcon.None
                : (MessageBoxIcon)Enum.Parse(typeof(MessageBoxIcon), messageBoxIcon.ToString());
            var result = MessageBox.Show(this, text, title, buttons, icon);
            MessageBoxResult answer;
            return Enum.TryParse(result.ToString(), out answer) ? answer : MessageBoxResult.None;
        }

        public void CloseSafely()
        {
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Close));
            else
                Close();
        }

        public void AppRestart()
        {
            Application.Restart();
        }

        public void AppClose()
        {
            if (ApplicationClosing == null || ApplicationClosing())
                Application.Exit();
        }
    }
}
