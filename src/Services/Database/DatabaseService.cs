/*
 * Keeps the one local database; an account's messages come from the game server's "messages".
 */
using System.Collections.Generic;
using System.Linq;
using Manager.Model.Entity;
using Manager.Services.Connection.GameServer;

namespace Manager.Services.Database
{
    public class DatabaseService : IDatabaseService
    {
        private readonly GameServerClient _client;

        public DatabaseService(GameServerClient client)
        {
            _client = client;
        }

        public Database Instance { get; } = new Database();

        public void LoadMessages(AccountItem account)
        {
            var messages = _client.Send<List<LocalMessage>>("messages", null, account) ?? new List<LocalMessage>();
            Instance.LoadMessages(account.UserId, messages.Select(m => { m.UserId = account.UserId; return m; }));
        }
    }
}
