/*
 * Gives the mediators the program's proxies: the accounts, and the game data of the technology
 * window.
 */
namespace Manager.Model.Proxy
{
    public class ProxyProvider
    {
        public static ProxyProvider Instance { get; } = new ProxyProvider();

        public AccountProxy AccountProxy { get; } = new AccountProxy();
    }
}
