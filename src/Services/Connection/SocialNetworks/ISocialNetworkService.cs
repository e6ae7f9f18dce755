/*
 * The social network service with what its callers use: the units viewer opens a player's profile
 * through it; the accounts manager and the web service hold it.
 */
namespace Manager.Services.Connection.SocialNetworks
{
    public interface ISocialNetworkService
    {
        /// <summary>
        /// Opens the profile of a player, named by its social id, in the browser.
        /// </summary>
        void OpenLink(string socialId);
    }
}
