/*
 * Holds a list of proxy entries and uses it to configure outgoing HttpWebRequest and WebClient
 * objects. For an entry in UsesDefaultUrisList mode, CheckDefaultProxyForRequest picks the first
 * enabled list entry whose Address host equals the target host and returns its
 * "login:password@authority" text. The setter then calls itself once with a CustomProxyForUri
 * entry carrying that text. GetProxyString builds the same kind of text without touching a
 * request. Init replaces the list and AddProxies extends it.
 */
using Manager.Model.Entity;
using Manager.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Manager.Services.NetworkProxy
{
    public class ProxyService : IProxyService
    {
        /// <summary>
        /// This is the live list: GetProxies returns this same instance, so changes callers make to
        /// it are seen here.
        /// </summary>
        private IList<ProxyEntity> _proxies;

        public ProxyService()
        {
            _proxies = new List<ProxyEntity>();
        }

        public virtual IList<ProxyEntity> GetProxies()
        {
            return _proxies;
        }

        public virtual void Init(IList<ProxyEntity> proxies)
        {
            // Stored as a new List, so later changes to the caller's list do not reach the
            // service.
            _proxies = proxies.ToList();
        }

        public virtual void AddProxies(IList<ProxyEntity> proxies)
        {
            foreach (var p in proxies)
            {
                // An entry is skipped when any stored entry has the same IpProxyEnable value,
                // including entries added earlier in this loop. Adding two Disabled entries to a
                // list with none keeps only the first.
                if (_proxies.FirstOrDefault(p2 => p2.IpProxyEnable == p.IpProxyEnable) != null)
                    continue;
                _proxies.Add(p);
            }
        }

        public virtual bool CheckDefaultProxyForRequest(Uri resource, ref string strproxy)
        {
            foreach (var proxy in _proxies)
            {
                if (proxy.ProxyEnable == ProxyEnableEnum.Disabled) continue;

                // Entries whose Address is not an absolute URI are passed over rather than
                // rejected.
                if (!Uri.IsWellFormedUriString(proxy.Address, UriKind.Absolute))
                    continue;

                var proxyURI = new Uri(proxy.Address);
                if (resource.Host != proxyURI.Host)
                    continue;

                strproxy = ((proxy.Login != null && proxy.Password != null)
                    ? (proxy.Login + ':' + proxy.Password + '@')
                    : String.Empty) + proxyURI.Authority;
                return true;
            }
            return false;
        }

        public virtual void SetProxyForWebRequest(HttpWebRequest webRequest, ProxyEnableEnum proxyEnable, ProxyEntity proxy)
        {
            // Disabled leaves the request's current Proxy as it is instead of clearing it.
            if (proxyEnable == ProxyEnableEnum.Disabled)
                return;
            var strproxy = String.Empty;

            // Exceptions are compared with the full request URI text, so only exact matches bypass
            // the proxy.
            if (proxy.Exceptions != null && proxy.Exceptions.Contains(webRequest.RequestUri.ToString()))
                webRequest.Proxy = null;

            else if (proxy.IpProxyEnable == ProxyEnableEnum.UsesDefaultUrisList)
            {
                if (!CheckDefaultProxyForRequest(webRequest.RequestUri, ref strproxy))
                    webRequest.Proxy = null;
                else
                {
                    var ipProxy = proxy.ToIpProxy();
                    // Switching the mode to CustomProxyForUri makes the recursive call take a
                    // later branch, so it recurses at most once.
                    ipProxy.IpProxyEnable = ProxyEnableEnum.CustomProxyForUri;
                    ipProxy.Ip = strproxy;

                    SetProxyForWebRequest(webRequest, proxyEnable, ipProxy);
                }
            }
            else if (String.IsNullOrEmpty(proxy.Login) && String.IsNullOrEmpty(proxy.Password))
                webRequest.Proxy = new WebProxy(String.Format("{0}:{1}", proxy.Ip, proxy.Port));
            else
                webRequest.Proxy = new IPWebProxy(String.Format("{0}:{1}", proxy.Ip, proxy.Port), proxy.Login, proxy.Password);
        }

        public virtual void SetProxyForWebClient(WebClient client, ProxyEnableEnum proxyEnable, ProxyEntity proxy)
        {
            if (proxyEnable == ProxyEnableEnum.Disabled)
                return;

            var strproxy = String.Empty;

            // A null Ip means no proxy is used.
            if (proxy.Ip == null)
                client.Proxy = null;
            else if (proxy.IpProxyEnable == ProxyEnableEnum.UsesDefaultUrisList)
            {
                // An Ip that is not an absolute URI matches no list entry.
                if (!Uri.IsWellFormedUriString(proxy.Ip, UriKind.Absolute) || !CheckDefaultProxyForRequest(new Uri(proxy.Ip), ref strproxy))
                    client.Proxy = null;
                else
                {
                    var ipProxy = proxy.ToIpProxy();
                    ipProxy.IpProxyEnable = ProxyEnableEnum.CustomProxyForUri;
                    ipProxy.Ip = strproxy;

                    SetProxyForWebClient(client, proxyEnable, ipProxy);
                }
            }
            else if (String.IsNullOrEmpty(proxy.Login) && String.IsNullOrEmpty(proxy.Password))
                client.Proxy = new WebProxy(proxy.Port == 0 ? proxy.Ip : proxy.Ip + ":" + proxy.Port);
            else
                client.Proxy = new IPWebProxy(proxy.Port == 0 ? proxy.Ip : proxy.Ip + ":" + proxy.Port, proxy.Login, proxy.Password);
        }

        public virtual String GetProxyString(ProxyEnableEnum proxyEnable, ProxyEntity proxy)
        {
            var selectedProxy = GetProxyStringInternal(proxy);

            // Every path in the loop ends in break, so the body runs at most once and acts as an
            // if with early exits.
            while (proxyEnable != ProxyEnableEnum.Disabled)
            {
                if (Uri.IsWellFormedUriString(proxy.Ip, UriKind.Absolute) && proxyEnable == ProxyEnableEnum.UsesDefaultUrisList)
                    proxyEnable = ProxyEnableEnum.CustomProxyForUri;
                else
                    break;

                // The clone switches mode and clears Eyes, and the call below overwrites its Ip
                // through ref with the matched list entry's text. Without a match, the first
                // string stays the result.
                var cloneProxy = (ProxyEntity)proxy.Clone();
                cloneProxy.IpProxyEnable = proxyEnable;
                cloneProxy.Eyes = false;

                if (CheckDefaultProxyForRequest(new Uri(proxy.Ip), ref cloneProxy.Ip) != true)
                    break;

                selectedProxy = GetProxyStringInternal(cloneProxy);
                break;
            }

            return selectedProxy;
        }

        #region Private

        private String GetProxyStringInternal(ProxyEntity proxy)
        {
            // A null or empty Ip is returned unchanged.
            if (String.IsNullOrEmpty(proxy.Ip))
                return proxy.Ip;

            // Credentials appear only in Enabled mode with a login, and then the port is always
            // added. Otherwise port 0 means no port: Ip "host" with Port 0 gives "host", and with
            // Port 8080 gives "host:8080".
            return proxy.IpProxyEnable == ProxyEnableEnum.Enabled && !String.IsNullOrEmpty(proxy.Login)
                ? string.Format("{0}:{1}@{2}:{3}", proxy.Login, proxy.Password, proxy.Ip, proxy.Port)
                : proxy.Port == 0 ? proxy.Ip : proxy.Ip + ":" + proxy.Port;
        }

        #endregion
    }
}
