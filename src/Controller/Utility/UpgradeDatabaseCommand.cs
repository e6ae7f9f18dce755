/*
 * Shows "Upgrading database" as the first progress step on the sender's progress form. A body that
 * is not a load-complete sender, or that has no form, does nothing.
 */
using Manager.Model.Messages.Server;
using Manager.Services.Database;
using Manager.Dependency;
using PureMVC.Interfaces;
using Manager.Helpers;
using Manager.Model.Entity;


namespace Manager.Controller.Utility
{
    /// <summary>
    /// Upgrades database
    /// </summary>
    public class UpgradeDatabaseCommand : BaseCommand
    {
        protected override void InternalExecute(INotification note)
        {
            var sender = note.Body as DatabaseLoadCompleteCommandSender;

            if (sender == null)
                return;

            var progressForm = sender.ProgressForm;

            if (progressForm != null)
                progressForm.SetProgress1(DatabaseLoadCompleteCommandSender.Progress1,
                    "Upgrading database");
        }
    }
}
