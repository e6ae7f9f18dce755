/*
 * Collects stored battle report messages and, if any exist, builds an update command from their
 * ids. The result notification with a true flag is sent only when no matching messages were found
 * or the query returned null. The database is queried for all messages, then filtered in memory.
 */
using System;
using System.Linq;
using Manager.Dependency;
using Manager.Entity.ServerLanguages;
using Manager.Entity.Users.Messages;
using Manager.Helpers;
using Manager.Model;
using Manager.Model.Entity;
using Manager.Model.Messages.Client;
using Manager.Services.Database;
using Manager.Services.Logging;
using Manager.Services.UserServices;
using PureMVC.Interfaces;

namespace Manager.Controller.User
{
    public class MarkAllBattleResultReadCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var notificationAccount = notification.Body as AccountItem;

            if (notificationAccount == null)
                throw new Exception(ServerText.Instance.Data_are_NULL);

            var isThereMessagesToMarkAsRead = false;

            var databaseService = DependencyResolver.Resolve<IDatabaseService>();
            // Selects every stored message; the account from the notification plays no part in the
            // filter.
            var messages = databaseService.Instance.SelectMessages(m => true);
            if (messages != null)
            {
                // A message matches when the action type taken from its ContentUri equals the
                // battle report type by ordinal comparison and its category is neither 3 nor 7.
                var messagesForThisAccount = messages.Where(m =>
                    string.CompareOrdinal(GameMediator.ExtractGameActionType(m.ContentUri),
                        GameMediator.GameAction_Type_ShowBattleReport) == 0
                    && m.CategoryId != 3 &&
                    m.CategoryId != 7).ToList();

                if (messagesForThisAccount.Any())
                {
                    isThereMessagesToMarkAsRead = true;

                    // The command holds only the EekIds of the matching messages; no types are
                    // set.
                    var updateReadStatusMessagesClientCommand = new UpdateReadStatusMessagesClientCommand
                    {
                        CommandIds = messagesForThisAccount.Select(m => m.EekId).ToArray(),
                    };
                }
            }

            if (!isThereMessagesToMarkAsRead)
            {
                SendNotification(CommandList.RESULT_MARK_ALL_BATTLE_RESULT_READ,
                    new MarkAllBattleResultReadResult(notificationAccount, true));
            }
        }
    }
}
