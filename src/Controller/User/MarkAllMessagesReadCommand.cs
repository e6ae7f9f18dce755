/*
 * Finds unread messages in category 12 and builds an update command from their EekIds and
 * ServerIds. The result notification, carrying a null account and true, is sent only when the
 * database returns no message collection at all.
 */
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
    public class MarkAllMessagesReadCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var databaseService = DependencyResolver.Resolve<IDatabaseService>();
            var messages = databaseService.Instance.SelectMessages(m => true);
            if (messages != null)
            {
                // Keeps messages with category 12 and a StatusRead of 0, across all stored
                // messages.
                var messagesForThisAccount = messages.Where(m =>
                        m.CategoryId == 12 &&
                        m.StatusRead == 0
                    ).ToList();

                if (messagesForThisAccount.Any())
                {
                    // CommandIds and CommandTypes are filled in the same order, so index i in both
                    // refers to the same message.
                    var updateReadStatusMessagesClientCommand = new UpdateReadStatusMessagesClientCommand
                    {
                        CommandIds = messagesForThisAccount.Select(m => m.EekId).ToArray(),
                        CommandTypes = messagesForThisAccount.Select(m => (long)m.ServerId).ToArray(),
                    };
                }
            }
            else
            {
                SendNotification(CommandList.RESULT_MARK_ALL_MESSAGES_READ, new MarkAllMessagesReadResult(null, true));
            }
        }
    }
}
