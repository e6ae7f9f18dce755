/*
 * Plays the alert sound through the files service whenever the notification arrives. The
 * notification body is ignored.
 */
using Manager.Dependency;
using PureMVC.Interfaces;
using Manager.Services.Files;
using PureMVC.Patterns.Command;

namespace Manager.Controller.Utility
{
    /// <summary>
    /// Alert sounding
    /// </summary>
    public class PlayAlertSoundCommand : BaseCommand
    {
        protected override void InternalExecute(INotification note)
        {
            var fileService = DependencyResolver.Resolve<IFilesService>();

            fileService.PlayAlertSound();
        }
    }
}
