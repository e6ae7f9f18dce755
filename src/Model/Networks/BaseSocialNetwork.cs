using log4net;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Drawing;
using Manager.Requests;
using Manager.Dependency;
using System.Diagnostics;
using Manager.Services.Json;
using Manager.Model.Games;
using Manager.Model.Connection;
using System.Collections.Generic;
using Manager.Model.Entity.Networks.Items;

namespace Manager.Model.Networks
{
    public class BaseSocialNetwork : ISocialNetwork
    {
        protected readonly IJsonService _jsonService;
        protected readonly Manager.Services.Licence.ICryptographyService _cryptographyService;
        protected readonly Manager.Services.WindowsSystem.IWindowsIdentifier _windowsIdentifier;
        private readonly Manager.Services.ICompressionService _compressionService;
        protected SocialNetworkResponse loginResponse;
        private ILog log = LogManager.GetLogger(typeof(BaseSocialNetwork));
        private IGame game;
        private string gameUrl;
        private string gameUrl_LastFromManagerServer;
        private int apiID;
        private Manager.Model.Entity.SettingsEntity settings;

        public delegate System.Drawing.Size GetScreenSizeDelegate();
        protected ILog Log
        {
            get
            {
                return log;
            }
        }

        public BaseSocialNetwork(IGame game)
        {
            this._jsonService = Manager.Dependency.DependencyResolver.Resolve<IJsonService>();
            this._cryptographyService = Manager.Dependency.DependencyResolver.Resolve<Manager.Services.Licence.ICryptographyService>();
            this._compressionService = Manager.Dependency.DependencyResolver.Resolve<Manager.Services.ICompressionService>();
            this._windowsIdentifier = Manager.Dependency.DependencyResolver.Resolve<Manager.Services.WindowsSystem.IWindowsIdentifier>();
            this.Game = game;
        }

        public IGame Game
        {
            get { return this.game; }
            private set { this.game = value; }
        }

        public virtual string Name => null;

        public virtual string Prefix => null;

        public virtual string SvcPrefix => null;

        public virtual string DisplayName => Game.Prefix;
        public virtual bool ShowSocialPage => true;

        public virtual bool PeriodicLoginEnabled => true;

        public virtual int TimeoutBetweenRequests => 1;

        public virtual bool IsPhotoUrlRequired => false;

        public virtual AuthorizationMethod AuthorizationMethod => AuthorizationMethod.Default;

        public virtual string GameUrl
        {
            get
            {
                return this.gameUrl;
            }
            set
            {
                this.gameUrl = value;
            }
        }

        public virtual string GameUrl_LastFromManagerServer
        {
            get
            {
                return this.gameUrl_LastFromManagerServer;
            }
            set
            {
                this.gameUrl_LastFromManagerServer = value;
            }
        }

        public virtual int ApiID
        {
            get
            {
                return this.apiID;
            }
            set
            {
                this.apiID = value;
            }
        }

        public virtual Manager.Model.Entity.SettingsEntity Settings
        {
            get
            {
                return this.settings;
            }
            set
            {
                this.settings = value;
            }
        }

        public virtual string UserAgent => "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 6.0; Trident/4.0; .NET4.0C; .NET4.0E)";

        public virtual string RawDataHelpText => "Attention! Caution when doing this. Copy your raw rata, game session and paste to this textbox. For example open chrome, log into game. Open raw format http://203.0.113.10/vkontakte/game_standalone/main_vk.php?" +
                    "social_id=your social id&auth_key=your authKey...";

        public virtual string GetGameServerSocialId(Manager.Model.Entity.AccountItem account) {
            return account.SocialProfileID;
        }

        public virtual bool ReLoginRequired(Manager.Model.Entity.AccountItem account)
        {
            if (account.AdditionalIgnoreNextReloginCheck)
            {
                account.AdditionalIgnoreNextReloginCheck = false;
                return false;
            }

            if (string.IsNullOrEmpty(account.SID))
            {
                return false;
            }

            return false;
        }

        public virtual bool IsSocialID(string value, out string id)
        {
            id = null;
            return false;
        }

        public virtual bool IsAuthKey(string value, out string authKey)
        {
            authKey = null;
            return false;
        }

        public virtual string GetAccountPageUrl(string socialId) => null;

        public virtual bool TryGetKeysFromRawData(Manager.Model.Entity.AccountItem account) {
            return false;
        }

        protected Stream GetStreamForResponse(HttpWebResponse webResponse) {
            return webResponse.GetResponseStream();
        }

        public virtual List<AccountSocialInfo> GetAccountInfos(List<Manager.Model.Entity.AccountItem> accounts) {
            return null;
        }

        public virtual string GenerateClientHtml(Manager.Model.Entity.AccountItem account,
            List<Manager.Entity.Users.UserNote> friends,
            int port,
            string baseDirectory)
            => null;

        public virtual SignInRequest GetSignInRequest(Manager.Model.Entity.AccountItem account) {
            return null;
        }

        public virtual string GetCustomData(Manager.Model.Entity.AccountItem account) {
            return null;
        }

        public virtual GameServerDecoder GetGameServerDecoder(Manager.Model.Entity.AccountItem account) {
            return null;
        }

        protected string EncodeUtf8(string value)
        {
            return HttpUtility.UrlEncode(value, Encoding.UTF8);
        }

        public void UpdateGameUrlFromLoginResponse(string value)
        {
            // подавление любых параметров с конца
            if (value.Contains("&"))
                value = value.Split('&')[0];

            if (this.GameUrl != value)
            {
                this.GameUrl = value;
            }
        }

        protected void WriteHtmlToLog(string html)
        {
            Log.Debug(html);
        }

        protected string CompressString(string value)
        {
            return this._compressionService.CompressString(value);
        }

        protected string DecompressString(string value)
        {
            return this._compressionService.DecompressString(value);
        }

        protected string TryReadResponse(HttpWebResponse response)
        {
            if (response == null)
                return string.Empty;
            try
            {
                using (Stream stream = this.GetStreamForResponse(response))
                {
                    if (stream == null)
                        return string.Empty;
                    var streamReader = new StreamReader(stream);
                    return streamReader.ReadToEnd();
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        protected virtual void UpdateCookieInHash(Dictionary<string, Cookie> cookiesHash, string key, Cookie cookie)
        {
            if (!cookiesHash.ContainsKey(key))
                cookiesHash.Add(key, cookie);
            else
                cookiesHash[key] = cookie;
        }

        protected HttpWebRequest SetProxy(HttpWebRequest client, Manager.Model.Entity.SettingsEntity personalProxy)
        {
            if (personalProxy == null || string.IsNullOrEmpty(personalProxy.ProxyString))
            {
                string strproxy = null;
                if (this.GetDefaultProxy(client.RequestUri, ref strproxy))
                {
                    client.Proxy = strproxy != null
                        ? (IWebProxy)new WebProxy(strproxy, false)
                        {
                            BypassList = new string[1] { "localhost" }
                        }
                        : WebRequest.DefaultWebProxy;

                    Log.Info($"Применение глобального прокси, {strproxy}!, {client.RequestUri}");
                }

                return client;
            }
            else {
                client.Proxy = personalProxy.Proxy.WebProxy;

                Log.Info($"Применение персонального прокси, {personalProxy.ProxyString}, {client.RequestUri}");
            }

            return client;
        }

        protected WebClient SetProxy(WebClient client)
        {
            string strproxy = null;
            if (this.GetDefaultProxy(new Uri(EndpointRequests.GET_GAME_FRIENDS), ref strproxy))
                client.Proxy = strproxy != null
                    ? (IWebProxy)new WebProxy(strproxy, false)
                    {
                        BypassList = new string[1] { "localhost" }
                    }
                    : WebRequest.DefaultWebProxy;
            return client;
        }

        /// <summary>
        /// Метод для получения текущего прокси
        /// </summary>
        private bool GetDefaultProxy(Uri resource, ref string strproxy)
        {
            if (this.Settings != null && !string.IsNullOrWhiteSpace(this.Settings.ProxyString))
            {
                strproxy = this.Settings.ProxyString;
            }
            else
            {
                var key = EndpointRequests.GetEndpointKey(resource);
                if (GlobalProxyHelper.GProxy.ListProxies.ContainsKey(key))
                    strproxy = GlobalProxyHelper.GProxy.ProxyWorker(key);
                else if (GlobalProxyHelper.GProxy.ListProxies.ContainsKey(EndpointRequests.GET_GAME_FRIENDS))
                    strproxy = GlobalProxyHelper.GProxy.ProxyWorkerByKey(EndpointRequests.GET_GAME_FRIENDS);
            }
            return strproxy != null;
        }

        public Manager.Model.Entity.SettingsEntity CreatePersonalProxySettings(Manager.Model.Entity.AccountItem account) {
            if (account == null || !Manager.Entity.Proxies.ProxyItem.Validator(account.ProxyString))
                return null;

            return new Manager.Model.Entity.SettingsEntity()
            {
                ProxyString = account.ProxyString,
            };
        }

        #region LoginWithMagicFox

        public virtual SocialNetworkAdditionalParameters CheckAdditionalParameters(Manager.Model.Entity.AccountItem account) {
            // базовый процесс ничего не делает
            return new SocialNetworkAdditionalParameters();
        }


        #endregion
    }
}
