/*
 * Opens the game's site, which the windows' logo links to, in the browser.
 */
namespace Manager.Services.Connection.SocialNetworks
{
    public interface ILogoService
    {
        void OpenLogo();
    }
}
