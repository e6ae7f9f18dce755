/*
 * Placeholder implementation of ISocialNetworkService so that the accounts manager can resolve it
 * until the social-network work brings the real service.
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
