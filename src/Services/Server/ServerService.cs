/*
 * Asks the game server which worlds are open.
 */
using Manager.Services.Connection.GameServer;

namespace Manager.Services.Server
{
    public class ServerService : IServerService
    {
        private readonly GameServerClient _client;

        public ServerService(GameServerClient client)
        {
            _client = client;
        }

        public bool IsServerOn(string serverName)
        {
            return _client.Get("server-status?name=" + System.Uri.EscapeDataString(serverName ?? "")).Trim() == "true";
        }
    }
}
