/*
 * The answer to "mark all battle results read" for an account: AllRead when nothing was left to mark.
 */
using Manager.Model.Entity;

namespace Manager.Model.Messages.Client
{
    public class MarkAllBattleResultReadResult
    {
        public MarkAllBattleResultReadResult(AccountItem account, bool allRead)
        {
            Account = account;
            AllRead = allRead;
        }

        public AccountItem Account { get; }

        public bool AllRead { get; }
    }
}
