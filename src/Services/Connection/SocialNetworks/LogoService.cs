/*
 * The logo links to the game server's address (a setting): the browser starts with it.
 */
using System.Diagnostics;
using Manager.Services.Connection.GameServer;

namespace Manager.Services.Connection.SocialNetworks
{
    public class LogoService : ILogoService
    {
        public void OpenLogo()
        {
            Process.Start(GameServerClient.BaseUrl);
        }
    }
}
