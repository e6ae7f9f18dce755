/*
 * Proxies ("[login:password@]ip:port") by the key of the request address they serve.
 */
using System.Collections.Generic;

namespace Manager.Model.Connection
{
    public class GlobalProxy
    {
        public Dictionary<string, string> ListProxies { get; } = new Dictionary<string, string>();

        public string ProxyWorker(string key)
        {
            return ListProxies[key];
        }

        public string ProxyWorkerByKey(string key)
        {
            return ProxyWorker(key);
        }
    }
}
