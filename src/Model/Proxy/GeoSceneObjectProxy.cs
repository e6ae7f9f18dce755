using System.Linq;
using Manager.Model.Entity;

namespace Manager.Model.Proxy
{
    /// <summary>
    /// Finds the accounts' home planets among the accounts.
    /// </summary>
    public class GeoSceneObjectProxy : IGeoSceneObjectProxy
    {
        public AccountItem GetItem(int planetId)
        {
            return ProxyProvider.Instance.AccountProxy.Items.FirstOrDefault(a => a.PlanetId == planetId);
        }
    }
}
