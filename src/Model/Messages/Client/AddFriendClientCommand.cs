/*
 * The body of the command that sends a friend request by nick for an account.
 */
using Manager.Model.Entity;

namespace Manager.Model.Messages.Client
{
    public class AddFriendClientCommand
    {
        public AccountItem Account { get; set; }

        public string FriendName { get; set; }
    }
}
