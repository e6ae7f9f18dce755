/*
 * The social network service of the program (sign-in with a social network is not rebuilt; the
 * accounts sign in to the game server): it opens a player's profile page on the game server in
 * the browser, as the units viewer asks.
 */
namespace Manager.Services.Connection.SocialNetworks
{
    public class SocialNetworkService : ISocialNetworkService
    {
        /// <summary>
        /// The player's page on the game server (a setting).
        /// </summary>
        public void OpenLink(string socialId)
        {
            System.Diagnostics.Process.Start(Manager.Services.Connection.GameServer.GameServerClient.BaseUrl + "profile/" + socialId);
        }
    }
}
