/*
 * Handles a failed sign-in: the user service marks the account as logged off, and a not-logged-on
 * message is added to its log.
 */
using Manager.Dependency;
using PureMVC.Interfaces;
using Manager.Model.Entity;
using Manager.Entity.ServerLanguages;
using Manager.Services.UserServices;

namespace Manager.Controller.User
{
    /// <summary>
    /// The body must be an AccountItem. With any other body, account is null and the calls below
    /// receive or dereference null.
    /// </summary>
    public class GameSignInFaultCommand : BaseCommand
    {
        protected override void InternalExecute(INotification note)
        {
            var account = note.Body as AccountItem;

            var userService = DependencyResolver.Resolve<IUserService>();

            userService.SetLoggedOff(account);

            account.AddLogMessage(ServerText.Instance.UserNotLoggedOn);
        }
    }
}
