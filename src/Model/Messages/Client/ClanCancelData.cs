/*
 * The body of the command that asks the game server to cancel the application to a clan for an account.
 */
using Manager.Model.Entity;

namespace Manager.Model.Messages.Client
{
    public class ClanCancelData
    {
        public AccountItem Account { get; set; }

        public int ClanId { get; set; }
    }
}
