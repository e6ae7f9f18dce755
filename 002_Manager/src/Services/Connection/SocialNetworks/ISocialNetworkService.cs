/*
 * The social network the accounts sign in through. Written with only what the accounts manager
 * calls (nothing yet); the social-network work fills it.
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
