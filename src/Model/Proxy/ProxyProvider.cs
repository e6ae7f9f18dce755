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

        public GameDatasProxy GameDatasProxy { get; } = new GameDatasProxy();

        public TechnologyAutoUpdateProxy TechnologyAutoUpdateProxy { get; } = new TechnologyAutoUpdateProxy();

        public IGeoSceneObjectProxy GeoSceneObjectProxy { get; } = new GeoSceneObjectProxy();

        /// <summary>
        /// Keeps the accounts' technology schedule that the technologies window worked out; without
        /// updateHash the kept one stays.
        /// </summary>
        public void SetTechnologyRefreshList(System.Collections.Generic.List<Entity.AccountItem> accounts, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<int, int>> hash, bool updateHash)
        {
            if (updateHash)
                TechnologyAutoUpdateProxy.RefreshList = hash;
        }
    }
}
