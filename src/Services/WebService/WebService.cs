/*
 * Sends every request to the central web service as a UTF-8 POST to the configured base Url plus a
 * method name, after stamping the request with the client version and an assembly MD5. Searches,
 * history requests and map uploads travel as JSON that is compressed and Base64-encoded, and
 * search and history replies are decoded the reverse way before they become SectorInfo objects.
 * AddSectorsForUpdate queues observed sectors, and a one-minute timer drains the queue, uploads it
 * as one batch and records the sector ids in UpdatedIds. History replies are cached per sector id
 * for seven minutes. Tips and Settings must be set before searching, because tip matching reads
 * both.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using Manager.Domain.WebService;
using Manager.Domain.WebService.Request;
using Manager.Domain.WebService.Response;
using Manager.Domain.WebService.GameEntity;
using Manager.Domain.WebService.Balance;
using Manager.Helpers;
using Manager.Model.Entity;
using Manager.Services.Accounts;
using Manager.Services.Json;
using Manager.Services.Licence;
using log4net;
using Manager.Services.Connection.SocialNetworks;
using Manager.Services;

namespace Manager.Services.WebService
{
    public class WebService : IWebService
    {
        #region Fields

        protected readonly ILog Log = LogManager.GetLogger(typeof(WebService));

        /// <summary>
        /// Starts as the local clock time until a caller sets the server time; SearchSectors uses
        /// it as the shared "now" for every sector it builds in one call.
        /// </summary>
        private DateTime _serverDateTime = DateTime.Now;
        private readonly IAccountsService _accountsService;
        private readonly IJsonService _jsonService;
        private readonly ICryptographyService _cryptographyService;
        private readonly ICompressionService _compressionService;
        private readonly ISocialNetworkService _socialNetworkService;
        private readonly IAccountAccessRules _accountAccessRules;
        private string handshake;
        /// <summary>
        /// Cache of history replies keyed by sector id. An entry is reused while its UpdateUtc is
        /// under seven minutes old, and nothing in this class removes entries.
        /// </summary>
        private Dictionary<int, SectorHistoryItem> sectorsHistoryHash;
        /// <summary>
        /// Sectors waiting for the next upload. AddSectorsForUpdate fills it and the timer tick
        /// empties it, and both do so only under sectorActionTimerLockObject.
        /// </summary>
        private Queue<SectorInfo> _sectorInfos = new Queue<SectorInfo>();
        /// <summary>
        /// Start of the current one-minute counting window for UpdateMapCount. Its default value is
        /// far in the past, so the first upload always opens a new window.
        /// </summary>
        private DateTime _startDateTime;
        private Timer updateMapTimer;
        private object sectorActionTimerLockObject = new object();
        private object writeLockObject = new object();

        #endregion

        #region Constructor

        public WebService(IAccountsService accountsService, IJsonService jsonService, ICryptographyService cryptographyService,
            ICompressionService compressionService, ISocialNetworkService socialNetworkService, IAccountAccessRules accountAccessRules )
        {
            _accountsService = accountsService;
            _jsonService = jsonService;
            _cryptographyService = cryptographyService;
            _compressionService = compressionService;
            _socialNetworkService = socialNetworkService;
            _accountAccessRules = accountAccessRules;

            // The first tick comes after 60 s and then every 60 s on a thread-pool thread; each
            // tick uploads whatever was queued since the previous one.
            updateMapTimer = new Timer(updateMapTimerTick, null, 60000, 60000);
            sectorsHistoryHash = new Dictionary<int, SectorHistoryItem>();
            UpdatedIds = new HashSet<int>();
        }
        #endregion

        #region Properties

        public List<Tip> Tips { get; set; }
        public string Url { get; set; }
        public SettingsEntity Settings { get; set; }
        public DateTime ServerDateTimeNow { get { return _serverDateTime; } set { _serverDateTime = value; } }
        public DateTime ServerDateTimeToday { get { return ServerDateTimeNow.Date; } }
        /// <summary>
        /// Ids of sectors that went out in at least one upload; each id is stored once however
        /// often its sector is sent.
        /// </summary>
        public HashSet<int> UpdatedIds { get; set; }
        /// <summary>
        /// Counts uploads in the current window. It is reset when the window is older than 60 s or
        /// the count has passed Settings.UpdateMessagesPerMinute.
        /// </summary>
        public int UpdateMapCount { get; set; }

        #endregion

        #region Methods

        public void SetHandshake(string value)
        {
            if (Log.IsDebugEnabled) Log.Debug("Set handshake");
            handshake = value;
        }

        public List<Tip> GetTips()
        {
            return Tips;
        }

        public AuthResponse Authorize(AuthRequest request)
        {
            // Every endpoint call stamps the version fields first, so they appear in the
            // serialized body.
            AddHash(request);
            var response = SendRequest("auth", _jsonService.Serialize(request));
            return _jsonService.Deserialize<AuthResponse>(response);
        }

        public LoginResponse SignIn(Manager.Domain.WebService.Request.LoginRequest request)
        {
            if (Log.IsDebugEnabled) Log.Debug("웹서비스 SingIn 요청:" + request);
            AddHash(request);
            var response = SendRequest("signin", _jsonService.Serialize(request));

            if (Log.IsDebugEnabled) Log.Debug("웹서비스 응답(SignIn):" + response);
            return _jsonService.Deserialize<LoginResponse>(response);
        }

        public PingResponse Ping(PingRequest request)
        {
            AddHash(request);
            var response = SendRequest("ping", _jsonService.Serialize(request));
            return _jsonService.Deserialize<PingResponse>(response);
        }

        public void UpdateMap(UpdateMapRequest request)
        {
            AddHash(request);

            var data = _jsonService.Serialize(request);
            // The map payload is JSON, then compressed, then Base64-encoded so it fits the
            // text/plain body; the server's reply is not read.
            var compressData = _compressionService.CompressString(data);
            var response = SendRequest("update-map-v2", _cryptographyService.EncodeBase64(compressData));
        }

        public List<SectorInfo> SearchSectors(SearchSectorsRequest request, AccountItem account)
        {
            var watch = new StopWatchWrapper();
            long requestedAt = DateTime.Now.Ticks;

            AddHash(request);

            // Webservice 서버에 request
            var data = _jsonService.Serialize(request);
            var compressedData = _compressionService.CompressString(data);
            var response = SendRequest("search-sectors-v2", _cryptographyService.EncodeBase64(compressedData));

            watch.Measure("Send Request and Response");


            // DecodeServerResponse undoes the Base64 and compression before the JSON is parsed
            // into a list of sector records.
            var sectorListResponse = _jsonService.Deserialize<List<SearchSectorsResponse>>(DecodeServerResponse(response));

            watch.Measure("Deserialize response data");

            var visibility = _accountAccessRules.GetVisibility(account);
            // Read once, so every SectorInfo in this batch is built against the same server time
            // and the same visibility for the account.
            DateTime nowDateTime = ServerDateTimeNow;
            var sectors = new List<SectorInfo>(sectorListResponse.Count);

            for (int i = 0; i < sectorListResponse.Count; i++)
            {
                SearchSectorsResponse searchedSector = sectorListResponse[i];
                SectorInfo si = new SectorInfo(searchedSector, visibility, nowDateTime);
                sectors.Add(si);
                // SetTip needs Tips to be non-null; otherwise its foreach throws a
                // NullReferenceException.
                SetTip(si);
            }

            watch.Measure("SectorInfo parse from searched sector information.");

            double crc;
            // The CRC is computed on every call, even with debug logging off, because the left
            // operand of && runs first; it feeds only the log line.
            if (_cryptographyService.CalculateCRC64(sectors, out crc) && Log.IsDebugEnabled)
                Log.Debug(string.Format("Count:{0}, CRC:{1:F0}, Request:{2}", sectors.Count, crc, requestedAt));

            return sectors;
        }

        public SectorHistoryItem GetSectorHistory(SectorHistoryRequest request)
        {
            SectorHistoryItem sectorHistoryItem;

            // On a cache hit, an entry refreshed within the last seven minutes is returned without
            // a request. Example: if a sector was fetched at T, a call at T+6 min returns the
            // cached item and a call at T+8 min goes to the server.
            if (sectorsHistoryHash.TryGetValue(request.SectorID, out sectorHistoryItem)
                && sectorHistoryItem.UpdateUtc >= DateTime.UtcNow.AddMinutes(-7))
                return sectorHistoryItem;

            AddHash(request);
            var response = SendRequest("get-sector-history", _jsonService.Serialize(request).Replace("<", "&lt;")
                    .Replace(">", "&gt;"));

            try
            {
                List<SearchSectorsResponse> searchSectorsResponses = _jsonService.Deserialize<List<SearchSectorsResponse>>(DecodeServerResponse(response));

                // Only the first record of a non-empty reply is kept as the sector's history.
                if (searchSectorsResponses.Count != 0)
                {
                    SectorInfo sectorInfo = new SectorInfo(searchSectorsResponses[0]);
                    if (!sectorsHistoryHash.TryGetValue(request.SectorID, out sectorHistoryItem))
                    {
                        sectorHistoryItem = new SectorHistoryItem();
                        sectorsHistoryHash[request.SectorID] = sectorHistoryItem;
                    }
                    sectorHistoryItem.SetSector(sectorInfo);
                    sectorHistoryItem.UpdateUtc = DateTime.UtcNow;
                }
                else
                {
                    // An empty reply is cached too, with a null sector, so a sector with no
                    // history is not requested again for seven minutes.
                    if (!sectorsHistoryHash.TryGetValue(request.SectorID, out sectorHistoryItem))
                    {
                        sectorHistoryItem = new SectorHistoryItem();
                        sectorsHistoryHash[request.SectorID] = sectorHistoryItem;
                    }
                    sectorHistoryItem.SetSector(null);
                    sectorHistoryItem.UpdateUtc = DateTime.UtcNow;
                }
            }
            catch (WebException ex)
            {
                Log.Error("Unable to search sector history", ex);
                throw;
            }

            return sectorHistoryItem;
        }

        public void SendLog(SendLogRequest request)
        {
            AddHash(request);
            var response = SendRequest("log", _jsonService.Serialize(request));
        }

        public ActivateUserResponse ActivateUser(ActivateUserRequest request)
        {
            AddHash(request);
            var response = SendRequest("activate-user", _jsonService.Serialize(request));
            return _jsonService.Deserialize<ActivateUserResponse>(response);
        }

        public ActivateAccountsResponse ActivateAccounts(ActivateAccountsRequest request)
        {
            AddHash(request);
            var response = SendRequest("activate-accounts", _jsonService.Serialize(request));
            return _jsonService.Deserialize<ActivateAccountsResponse>(response);
        }

        public string GetStaticData(BaseServerRequest request)
        {
            AddHash(request);
            return SendRequest("get-static-data", new JavaScriptSerializer().Serialize(request));
        }

        public void AddSectorsForUpdate(List<SectorInfo> sectors)
        {
            if (Log.IsDebugEnabled) Log.Debug("AddSectorsForUpdate:" + sectors.Count());
            // An empty list returns before the lock is taken; a null list throws at Count().
            if (sectors.Count() == 0)
                return;

            // This is the same lock the timer tick uses, so sectors are never added while the
            // queue is being drained.
            lock (sectorActionTimerLockObject)
            {
                foreach (var sector in sectors)
                    _sectorInfos.Enqueue(sector);
            }
        }

        public TResult ExecSyncResult<TResult>(ExecuteData data) where TResult : WebResult, new()
        {
            AddHash(data);
            var response = SendRequest(data.Method, new JavaScriptSerializer().Serialize(data));
            // As SendRequest logs a failed call, the caller gets an Error result to show.
            if (response == null)
                return new TResult { Status = ExecuteResponseStatus.Error, ErrorMessage = "The web service did not answer: " + Url };
            return _jsonService.Deserialize<TResult>(response);
        }

        public Task<TResult> ExecAsyncResult<TResult>(ExecuteData data) where TResult : WebResult, new()
        {
            return Task.Run(() => ExecSyncResult<TResult>(data));
        }

        private void updateMapTimerTick(object state)
        {
            List<SectorInfo> sectors;
            try
            {
                lock (sectorActionTimerLockObject)
                {
                    if (_sectorInfos.Count == 0)
                    {
                        if (Log.IsDebugEnabled) Log.Debug("_sectorInfos is empty");
                        return;
                    }

                    // The queue is copied out and emptied inside the lock, and the upload runs
                    // after the lock is released, so callers of AddSectorsForUpdate never wait on
                    // the network call.
                    sectors = new List<SectorInfo>(_sectorInfos.Count);
                    while (_sectorInfos.Count > 0)
                        sectors.Add(_sectorInfos.Dequeue());
                }

                UpdateMapInternal(sectors);
            }
            catch (Exception x)
            {
                // The exception is logged, not rethrown, because an unhandled exception on a timer
                // thread would end the process.
                Log.Error("updateMapTimerTick exception", x);
            }
        } 

        private void UpdateMapInternal(List<SectorInfo> sectors)
        {
            try
            {
                // A new counting window starts when the old one is over 60 s old or the count has
                // gone past the per-minute setting. Example: with UpdateMessagesPerMinute = 5, a
                // sixth upload inside the minute leaves the count at 6, so the next upload resets
                // it to 0 and then raises it to 1.
                if (DateTime.Now.Subtract(_startDateTime) > TimeSpan.FromSeconds(60) ||
                    UpdateMapCount > Settings.UpdateMessagesPerMinute)
                {
                    _startDateTime = DateTime.Now;
                    UpdateMapCount = 0;
                }

                UpdateMapCount++;

                // CreatedAt is the number of milliseconds since the Unix epoch, in UTC.
                var request = new UpdateMapRequest() { CreatedAt = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds };
                // The cast holds because GetWebServiceBaseRequest returns the same object it was
                // given.
                request = (UpdateMapRequest)GetWebServiceBaseRequest(request);
                request.Data = _jsonService.Serialize(sectors);

                UpdateMap(request);

                if (Log.IsDebugEnabled) Log.Debug("sectors count:" + sectors.Count());

                // Ids are recorded only after UpdateMap returns; if anything before this point
                // throws, the catch skips the loop.
                foreach (var sector in sectors)
                {
                    if (!UpdatedIds.Contains(sector.GetId()))
                    {
                        UpdatedIds.Add(sector.GetId());
                        if (Log.IsDebugEnabled) Log.Debug("push id:" + sector.GetId());
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Unable to update map", ex);
            }
        }

        #endregion

        #region Private

        /// <summary>
        /// Stamps the version string (APP_VERSION, a space, then APP_BUILD) and the assembly MD5
        /// onto the request, then returns the same instance.
        /// </summary>
        private BaseServerRequest GetWebServiceBaseRequest(BaseServerRequest request)
        {
            request.RequestManagerVersion = Consts.APP_VERSION + " " + Consts.APP_BUILD;
            request.VersionMd5 = GetVersionMD5();

            return request;
        }

        /// <summary>
        /// Posts data as the UTF-8 body to the method's endpoint and returns the reply decoded as
        /// UTF-8. On a WebException it logs the error and returns null, so callers get null instead
        /// of an exception.
        /// </summary>
        private string SendRequest(string method, string data)
        {
            string strproxy = null;
            string response = null;

            using (var client = new WebClient())
            {
                // Whitespace and trailing slashes are trimmed from Url before the method is
                // appended, so a base of "api" or "api/" with the method "ping" gives "api/ping"
                // either way.
                string requestString = Url.Trim().TrimEnd('/') + "/" + method;
                var resource = new Uri(requestString);

                try
                {
                    client.Headers.Clear();
                    client.Headers.Add("Content-Type", "text/plain; charset=utf-8");

                    // A proxy is set only when the system default proxy does not bypass this
                    // address; the true argument makes that proxy skip local addresses.
                    if (GetDefaultProxy(resource, ref strproxy))
                        client.Proxy = new WebProxy(strproxy, true);

                    // UploadData blocks, so the calling thread, whether a UI call or the timer
                    // tick, waits for the full reply.
                    var responseBytes = client.UploadData(resource, "POST", Encoding.UTF8.GetBytes(data));
                    response = Encoding.UTF8.GetString(responseBytes);
                }
                catch (WebException ex)
                {
                    var message = GetErrorMessage(ex, method);
                    Log.Error(message, ex);
                }
            }

            return response;
        }

        private string ReadResponse(HttpWebRequest webRequest)
        {
            string responseString = null;
            try
            {
                if (Log.IsDebugEnabled) Log.Debug("Starting reading response from webrequest");
                using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                using (var reader = new StreamReader(GetStreamForResponse(webResponse)))
                    responseString = reader.ReadToEnd();
                if (Log.IsDebugEnabled) Log.Debug("Response was read by webrequest");
            }
            catch (WebException ex)
            {
                var message = GetErrorMessage(ex, webRequest.RequestUri.Segments.Last());
                Log.Error(message, ex);
                if (ex.Response != null)
                    using (var exReader = new StreamReader(ex.Response.GetResponseStream()))
                        Log.Error("Web exception: " + exReader.ReadToEnd());
                Log.Error("Server message:" + responseString, ex);
            }

            return responseString;
        }

        private Stream GetStreamForResponse(HttpWebResponse webResponse)
        {
            Stream stream;
            switch (webResponse.ContentEncoding.ToUpperInvariant())
            {
                case "GZIP":
                    stream = new GZipStream(webResponse.GetResponseStream(), CompressionMode.Decompress);
                    break;
                default:
                    stream = webResponse.GetResponseStream();
                    break;
            }
            return stream;
        }

        private void SetSettingForRequest(HttpWebRequest request)
        {
            request.Headers.Add("Content-Encoding", "gzip");
            switch (request.Method.ToUpper())
            {
                case "POST":
                    request.ContentType = "text/plain; charset=utf-8";
                    break;
            }

            request.Accept = "text/plain; charset=utf-8";
        }

        /// <summary>
        /// Passes the system proxy chosen for resource back through strproxy and returns true when
        /// the request should use that proxy instead of going direct.
        /// </summary>
        private bool GetDefaultProxy(Uri resource, ref string strproxy)
        {
            IWebProxy defaultProxy = WebRequest.DefaultWebProxy;
            var getProxy = defaultProxy.GetProxy(resource);
            var isBypassed = defaultProxy.IsBypassed(resource);
            strproxy = getProxy.AbsoluteUri;

            return (!isBypassed);
        }

        /// <summary>
        /// Must run before the request is serialized, or the version fields would be missing from
        /// the body.
        /// </summary>
        private void AddHash(BaseServerRequest request)
        {
            request.RequestManagerVersion = Consts.APP_VERSION + " " + Consts.APP_BUILD;
            request.VersionMd5 = GetVersionMD5();
            request.RequestHash = "";
        }

        /// <summary>
        /// Builds a log message that names the endpoint, the base Url it was sent to and the
        /// exception text.
        /// </summary>
        private string GetErrorMessage(Exception ex, string method)
        {
            return string.Format("There was an error processing the web service method: '{0}'.\nPlease check '{1}/{0}'.\n{2}",
                method, Url, ex);
        }

        private string DecodeServerResponse(string message)
        {
            // The reply is wrapped in square brackets before Base64 decoding and decompression,
            // and the result is the JSON text that callers parse.
            message = "[" + message + "]";
            return _compressionService.DecompressString(_cryptographyService.DecodeBase64(message));
        }

        /// <summary>
        /// Computes the assembly MD5 on first use and returns the cached value after that. The lock
        /// keeps the timer thread and other callers from computing it at the same time.
        /// </summary>
        private string GetVersionMD5()
        {
            lock (getVersionMD5Locker)
            {
                if (_versionMD5.HasValue())
                    return _versionMD5;

                _versionMD5 = _cryptographyService.GetMD5HashFromAssembly("Manager");
            }

            return _versionMD5;
        }

        string _versionMD5;
        object getVersionMD5Locker = new object();
        
        /// <summary>
        /// Attaches the first tip with the same X and Y. When Settings.CalculateFarelTime is on,
        /// the tip's DistanceToHomeHsys must match as well, and if nothing matches the sector's Tip
        /// is set to null.
        /// </summary>
        void SetTip(SectorInfo s)
        {
            List<Tip> tips = GetTips();
            Tip tip = null;
            foreach (var x in tips)
            {
                if (x.X == s.X && x.Y == s.Y
                    && (!Settings.CalculateFarelTime || x.DistanceToHomeHsys == s.DistanceToHomeHsys))
                {
                    tip = x;
                    break;
                }
            }
            s.Tip = tip;
        }

        #endregion
    }
}
