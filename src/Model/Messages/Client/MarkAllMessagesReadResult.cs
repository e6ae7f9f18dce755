/*
 * The answer to "mark all messages read" for an account: AllRead when nothing was left to mark.
 */
using Manager.Model.Entity;

namespace Manager.Model.Messages.Client
{
    public class MarkAllMessagesReadResult
    {
        public MarkAllMessagesReadResult(AccountItem account, bool allRead)
        {
            Account = account;
            AllRead = allRead;
        }

        public AccountItem Account { get; }

        public bool AllRead { get; }
    }
}
