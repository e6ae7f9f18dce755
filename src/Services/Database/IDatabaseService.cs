/*
 * The local database, and the loading of an account's messages into it from the game server.
 */
using Manager.Model.Entity;

namespace Manager.Services.Database
{
    public interface IDatabaseService
    {
        Database Instance { get; }

        void LoadMessages(AccountItem account);
    }
}
