/*
 * The body of the command that asks the game server to accept the invitation of a clan for an account.
 */
using Manager.Model.Entity;

namespace Manager.Model.Messages.Client
{
    public class ClanAcceptData
    {
        public AccountItem Account { get; set; }

        public int ClanId { get; set; }
    }
}
