/*
 * Backs the send-drawing dialog. When the dialog loads, it fills the form and remembers the
 * current account; when OK is pressed, it issues a SendDrawingCommand through an MSG_ISSUE_COMMAND
 * notification.
 */
using System.Collections.Generic;
using Manager.Common;
using Manager.Model.Context.Commands;
using Manager.Model.Entity;
using Manager.Model.Senders;
using PureMVC.Interfaces;

namespace Manager.View.Drawing
{
    public class SendDrawingMediator : WindowSystem.BaseComponentMediator
    {
        public static string NAME = "SendDrawingMediator";

        /// <summary>
        /// Captured at form load, so the command goes to whichever account was current then, even
        /// if the current account changes before OK.
        /// </summary>
        private AccountItem account;

        private Entity.Scene.Types.GeoSceneObjectType drawingType;

        /// <summary>
        /// Starts at -1; Load shows this value, and SendClick passes one less to the command.
        /// </summary>
        private int drawingNumber = -1;

        public SendDrawingMediator(Core.BaseComponent viewComponent): base(NAME, viewComponent)
        {
        }

        protected override void InternalOnRegister()
        {
            Component.Load += Component_Load;
            Component.SendClick += SendClick;
        }

        /// <summary>
        /// The mediator listens for the done and failed results of a drawing send.
        /// </summary>
        public override IEnumerable<string> ListNotificationInterests
        {
            get { return new List<string>
            {
                Notifications.ToString(Notifications.SEND_DRAWING_DONE),
                Notifications.ToString(Notifications.SEND_DRAWING_FAILED),
            }; }
        }

        protected override void InternalHandleNotification(INotification notification)
        {
            switch (Notifications.ToEnumeratedValue(notification.Name))
            {
                case Notifications.TYPE.SEND_DRAWING_DONE:
                    break;

                case Notifications.TYPE.SEND_DRAWING_FAILED:
                    break;
            }
        }

        private ISendDrawingForm Component { get { return (ISendDrawingForm)ViewComponent; } }

        /// <summary>
        /// The caravan count always shows 0 when the dialog loads.
        /// </summary>
        private void Component_Load(object sender, System.EventArgs e)
        {
            Component.ResourceCaravansSentToday = 0;
            account = ProxyProvider.AccountProxy.CurrentAccount;

            // The technologies window names the drawing and its number.
            var formSender = (SendDrawingFormSender)Component.LoadParameters;
            drawingType = formSender.DrawingType;
            drawingNumber = formSender.DrawingNumber;

            Component.DrawingName = drawingType.ToString();
            Component.DrawingNumber = drawingNumber;
        }

        void SendClick(object sender, System.EventArgs e)
        {
            // BaseNote is read from the form at click time, not at load.
            Facade.SendNotification(Notifications.MSG_ISSUE_COMMAND, new SendDrawingCommand(account, Component.BaseNote, drawingNumber - 1));
        }
    }
}
