/*
 * Placeholder implementation of ISocialNetworkService so that the accounts manager can resolve it
 * until the social-network work brings the real service.
 */
namespace Manager.Services.Connection.SocialNetworks
{
    public class SocialNetworkService : ISocialNetworkService
    {
    }
}
