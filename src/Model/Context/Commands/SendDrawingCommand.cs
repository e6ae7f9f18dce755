/*
 * An order to send one of an account's drawings (by its index among the account's drawings) to a
 * target; issued through MSG_ISSUE_COMMAND.
 */
using Manager.Entity.Users;
using Manager.Model.Entity;

namespace Manager.Model.Context.Commands
{
    public class SendDrawingCommand
    {
        public SendDrawingCommand(AccountItem account, BaseNote target, int drawingIndex)
        {
            Account = account;
            Target = target;
            DrawingIndex = drawingIndex;
        }

        public AccountItem Account { get; }

        public BaseNote Target { get; }

        public int DrawingIndex { get; }
    }
}
