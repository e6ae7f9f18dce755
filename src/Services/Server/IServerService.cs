/*
 * Tells whether a game world (server) is open.
 */
namespace Manager.Services.Server
{
    public interface IServerService
    {
        bool IsServerOn(string serverName);
    }
}
