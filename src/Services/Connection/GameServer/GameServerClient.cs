/*
 * The program's one transport to the game server: JSON over HTTP. Requests of Manager.Requests
 * go as DataContract JSON in a POST to the server's address (a setting) plus the request's path;
 * game.xml calls go as a GET of their built address. A signed-in account's session id travels as
 * the "sid" parameter. A refused request throws GameServerException with the server's message.
 * The proxy of the settings window is set on each request: the user's proxy by IProxyService,
 * none when it is disabled; with the system choice the request keeps the system proxy.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Manager.Dependency;
using Manager.Model.Entity;
using Manager.Services.Json;
using Manager.Services.NetworkProxy;
using Manager.Services.Settings;

namespace Manager.Services.Connection.GameServer
{
    public class GameServerClient
    {
        /// <summary>
        /// The game server's address, from the app settings file.
        /// </summary>
        public static string BaseUrl { get; set; }

        private static readonly IJsonService Json = new JsonService();

        public TResponse Send<TResponse>(string path, object request, AccountItem account = null)
        {
            var text = Post(path, account, Serialize(request), null);
            return Deserialize<TResponse>(text);
        }

        public Task<TResponse> SendAsync<TResponse>(string path, object request, AccountItem account = null)
        {
            return Task.Run(() => Send<TResponse>(path, request, account));
        }

        /// <summary>
        /// Signs the account in with its login and password; the answer carries its session.
        /// </summary>
        public TResponse SignIn<TResponse>(string path, object request, AccountItem account)
        {
            var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(account.Login + ":" + account.Password));
            return Deserialize<TResponse>(Post(path, null, Serialize(request), "Basic " + credentials));
        }

        /// <summary>
        /// A GET of an address relative to the server's, such as a built game.xml call.
        /// </summary>
        public string Get(string relativeUrl)
        {
            var request = CreateRequest(relativeUrl, null);
            request.Method = "GET";
            return Read(request);
        }

        public Task<string> GetAsync(string relativeUrl)
        {
            return Task.Run(() => Get(relativeUrl));
        }

        public static T Deserialize<T>(string text)
        {
            if (string.IsNullOrEmpty(text) || text == "null")
                return default(T);
            return Json.Deserialize<T>(text);
        }

        public static string Serialize(object request)
        {
            if (request == null)
                return "";
            return Json.Serialize(request);
        }

        private string Post(string path, AccountItem account, string body, string authorization)
        {
            var request = CreateRequest(path, account);
            request.Method = "POST";
            request.ContentType = "application/json; charset=utf-8";
            if (authorization != null)
                request.Headers[HttpRequestHeader.Authorization] = authorization;
            var bytes = Encoding.UTF8.GetBytes(body);
            using (var stream = request.GetRequestStream())
                stream.Write(bytes, 0, bytes.Length);
            return Read(request);
        }

        private HttpWebRequest CreateRequest(string path, AccountItem account)
        {
            if (string.IsNullOrEmpty(BaseUrl))
                throw new GameServerException("The game server's address is not set");
            var url = BaseUrl.TrimEnd('/') + "/" + path.TrimStart('/');
            if (account != null && account.SID != null)
                url += (url.Contains("?") ? "&" : "?") + "sid=" + Uri.EscapeDataString(account.SID);
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 30000;
            var proxy = DependencyResolver.Resolve<ISettingsService>().Settings?.Proxy;
            if (proxy?.ProxyEnable == ProxyEnableEnum.Disabled)
                request.Proxy = null;
            else if (proxy != null && proxy.ProxyEnable != ProxyEnableEnum.SystemProxyEnable)
                DependencyResolver.Resolve<IProxyService>().SetProxyForWebRequest(request, proxy.ProxyEnable, proxy);
            return request;
        }

        private static string Read(HttpWebRequest request)
        {
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    return reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                var response = ex.Response as HttpWebResponse;
                if (response == null)
                    throw new GameServerException("The game server cannot be reached: " + ex.Message, ex);
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    var text = reader.ReadToEnd();
                    throw new GameServerException(GameServerError.MessageOf(text), ex);
                }
            }
        }
    }
}
