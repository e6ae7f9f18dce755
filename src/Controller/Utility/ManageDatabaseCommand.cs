/*
 * Runs a database maintenance job chosen by the sender's Function on a background task. If the
 * sender asks, the account selection window is shown first. Nothing further runs while the main
 * form is absent. The None function prunes old private messages inside a write context and then,
 * when an account with settings is loaded, requests sending of user info and starts its schedule.
 * The two conversion functions hand the work to a new DatabaseManager. All exceptions are logged.
 */
using System;
using System.Threading.Tasks;
using Manager.Dependency;
using Manager.Enums;
using Manager.Helpers;
using Manager.Model.Messages.Client;
using Manager.Model;
using Manager.Model.Messages.Server;
using Manager.Model.Senders;
using Manager.Services;
using Manager.Services.WindowsSystem;
using PureMVC.Interfaces;
using Manager.Services.Database;
using Manager.View.Mediators;
using System.Collections.Generic;
using Manager.Entity.Users.Messages;

namespace Manager.Controller.Utility
{
    /// <summary>
    /// Manages database
    /// </summary>
    public class ManageDatabaseCommand : BaseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var commandSender = notification.Body as ManageDatabaseCommandSender;

            if (commandSender == null)
                throw new Exception("commandSender is NULL");

            ManageDatabaseAsync(commandSender);
        }

        /// <summary>
        /// Returns right after starting the task. The caller cannot see whether the job ran or
        /// failed, because errors only reach this.Log.
        /// </summary>
        private void ManageDatabaseAsync(ManageDatabaseCommandSender commandSender)
        {
            Task.Factory.StartNew(aa =>
            {
                try
                {
                    // --------------------------------------------------
                    // Show select account dialog if needed
                    // --------------------------------------------------
                    if (commandSender.ShowSelectAccount)
                    {
                        var windowsService = DependencyResolver.Resolve<IWindowsService>();

                        windowsService.ShowSelectAccountWindow();
                    }

                    // Checked after the optional account window, so a choice made there can still
                    // lead to no work if the main form does not exist.
                    if (MainApplication.Instance().MainForm == null)
                        return;

                    switch (commandSender.Function)
                    {
                        case EManageDatabaseFunction.None:
                            // --------------------------------------------------
                            // Send data
                            // --------------------------------------------------
                            var updateUserResult =
                                MainApplication.FacadeInstance().RetrieveMediator(UIMediator.NAME) as UIMediator;

                            // Without the UI mediator, the None function prunes nothing and sends
                            // nothing.
                            if (updateUserResult == null)
                                return;

                            var databaseService = DependencyResolver.Resolve<IDatabaseService>();

                            var dateTimeService = DependencyResolver.Resolve<IDateTimeService>();

                            databaseService.Instance.Write((context) =>
                            {
                                var options = context.Options.Item;

                                var doNotDelete = updateUserResult.Model.Config.SendDoNotDelete.TimeMs;

                                var statusBefore = updateUserResult.Model.Config.SendStatus.TimeMs;

                                // The cutoff is the current UTC time minus the option's retention
                                // span, converted with ToUnixTime. For example, a 7-day span gives
                                // a cutoff of now minus 7 days.
                                var endTimestamp = dateTimeService.UtcNow.Add(-options.TimeToKeepPrivateMessages)
                                    .ToUnixTime();


                                // A message is removed only when its timestamp is below the
                                // retention cutoff, above the do-not-delete mark and below the
                                // status mark. Messages at or under the do-not-delete mark are
                                // always kept.
                                context.Messages.Remove(m =>
                                {
                                    return m.Timestamp < endTimestamp
                                        && m.Timestamp > doNotDelete
                                        && m.Timestamp < statusBefore;
                                });
                            });


                            // The user info notifications are sent only after the write above
                            // returns, and only when both the account and its settings are
                            // present.
                            if (updateUserResult.Model.Account != null && updateUserResult.Model.Account.Settings != null)
                            {
                                MainApplication.FacadeInstance().SendNotification(CommandList.SEND_USER_INFO, updateUserResult.Model.Account);
                                MainApplication.FacadeInstance().SendNotification(CommandList.SEND_USER_INFO_SCHEDULE_START, updateUserResult.Model.Account);
                            }

                            break;
                        // Each conversion builds its own DatabaseManager and, unlike the None
                        // case, does not notify anything afterwards.
                        case EManageDatabaseFunction.ConvertDatabaseToSystemDataTable:
                            var databaseManager = new DatabaseManager();
                            databaseManager.ConvertDatabaseToSystemDataTable();
                            break;
                        case EManageDatabaseFunction.ConvertSystemDataTableToDatabase:
                            var databaseManager2 = new DatabaseManager();
                            databaseManager2.ConvertSystemDataTableToDatabase();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    this.Log(ex);
                }
            }, null);
        }
    }
}
