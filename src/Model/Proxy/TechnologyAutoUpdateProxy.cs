/*
 * The technology auto-update: the worlds it covers, the schedule the technologies window last
 * worked out, and the saved queue (each account's time to wait and technology to research next,
 * kept in the accounts file).
 */
using System.Collections.Generic;
using Manager.Model.Entity.Drawings;

namespace Manager.Model.Proxy
{
    public class TechnologyAutoUpdateProxy
    {
        public List<Infrastructure> Infrastructures { get; set; } = new List<Infrastructure>();

        /// <summary>
        /// Time left ("dd|hh|mm") to planet id to the technology to research next.
        /// </summary>
        public Dictionary<string, Dictionary<int, int>> RefreshList { get; set; } = new Dictionary<string, Dictionary<int, int>>();

        public void SaveTechnologyAutoUpdateQueue(Dictionary<string, Dictionary<int, int>> hash)
        {
            foreach (var time in hash)
            {
                foreach (var planet in time.Value)
                {
                    var account = ProxyProvider.Instance.GeoSceneObjectProxy.GetItem(planet.Key);
                    if (account != null)
                        account.TechnologyAutoUpdateQueue = new Dictionary<string, int> { { time.Key, planet.Value } };
                }
            }
            GameDatasProxy.SaveAccounts();
        }
    }
}
