/*
 * Keeps a window's queue with the accounts and saves the accounts file: the skills window's queue
 * of target levels comes as the body; SKILLSFORM_SAVE_ON has the window put each account's part
 * into that account's settings, then the accounts are written.
 */
using System.Collections.Generic;
using Manager.Controller.Notifications;
using Manager.Model.Proxy;
using PureMVC.Interfaces;

namespace Manager.Controller.Settings
{
    public class DelayedSaveSetCommand : BaseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var queue = notification.Body as Dictionary<string, Dictionary<int, int>>;
            if (queue != null)
                SendNotification(NotificationNames.SKILLSFORM_SAVE_ON, queue);

            GameDatasProxy.SaveAccounts();
        }
    }
}
