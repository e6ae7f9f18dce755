/*
 * Stand-in of the manager's own central web service (the real one cannot be had here): a plain
 * HTTP server on 127.0.0.1. It keeps the sectors uploaded to it (every upload, so each sector has
 * a history) and the logs sent to it, and answers searches and histories from them. Searches, map
 * uploads and histories travel as the client sends them: JSON, GZip-compressed and Base64-encoded.
 * It is no licence or billing server: activating a user, accounts or a pin code is always refused,
 * and every account of its seed is unpaid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ManagerService
{
    public class ManagerServiceHost : IDisposable
    {
        private static readonly Encoding Bytes = Encoding.GetEncoding("ISO-8859-1");
        private static readonly JsonSerializerSettings Wire = new JsonSerializerSettings { DateFormatHandling = DateFormatHandling.MicrosoftDateFormat };
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Func<string, JToken>> _methods;
        private readonly JObject _seed;
        private readonly object _sync = new object();

        public ManagerServiceHost(string seedPath, int port = 0)
        {
            _seed = JObject.Parse(File.ReadAllText(seedPath));
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
            _methods = new Dictionary<string, Func<string, JToken>>
            {
                ["auth"] = body => new JObject { ["Content"] = Guid.NewGuid().ToString("N") },
                ["signin"] = body => Status(Json(body), true),
                ["ping"] = body => Status(Json(body), false),
                ["update-map-v2"] = UpdateMap,
                ["search-sectors-v2"] = body => Packed(Search(Json(Unpack(body)))),
                ["get-sector-history"] = body => Packed(History((int)Json(body.Replace("&lt;", "<").Replace("&gt;", ">"))["SectorID"])),
                ["log"] = body => { Logs.Add(Json(body)); return new JObject(); },
                ["activate-user"] = body => Refused("The activation code " + Json(body)["Code"] + " is not accepted: this stand-in is no licence server."),
                ["activate-accounts"] = body => Refused("Accounts are not activated: this stand-in is no licence server."),
                ["get-static-data"] = body => "static-data-" + Json(body)["RequestGame"] + ".json",
                ["user-payment-info"] = PaymentInfo,
                ["update-user-payment-info"] = body => Error("Payment account " + Json(body)["PaymentAccountId"] + " is not paid: the balance is 0."),
                ["activate-media-package"] = body => Error("The pin code " + Json(body)["Pincode"] + " is not valid."),
            };
        }

        public string Url { get; }

        /// <summary>Every sector record uploaded, in the order received.</summary>
        public List<JObject> Sectors { get; } = new List<JObject>();

        public List<JObject> Logs { get; } = new List<JObject>();

        /// <summary>The methods called, in order.</summary>
        public List<string> Received { get; } = new List<string>();

        public ManagerServiceHost Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "ManagerService" }.Start();
            return this;
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var status = 200;
            string text;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var method = context.Request.Url.AbsolutePath.Trim('/');
                lock (_sync)
                {
                    Received.Add(method);
                    if (!_methods.TryGetValue(method, out var handler))
                        throw new KeyNotFoundException("unknown method " + method);
                    text = JsonConvert.SerializeObject(handler(body), Wire);
                }
            }
            catch (Exception ex)
            {
                status = ex is KeyNotFoundException ? 404 : 500;
                text = new JObject { ["error"] = ex.Message }.ToString();
            }
            var bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        private static JObject Json(string body) => JObject.Parse(body);

        private static string Unpack(string body)
        {
            using (var zip = new GZipStream(new MemoryStream(Convert.FromBase64String(body.Trim())), CompressionMode.Decompress))
            using (var reader = new StreamReader(zip, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static JToken Packed(JToken answer)
        {
            using (var output = new MemoryStream())
            {
                using (var zip = new GZipStream(output, CompressionMode.Compress))
                {
                    var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer, Wire));
                    zip.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        /// <summary>
        /// Sign-in and ping: a session, the server's time and an unpaid balance.
        /// </summary>
        private static JObject Status(JObject request, bool signIn)
        {
            var answer = new JObject
            {
                ["SessionID"] = Guid.NewGuid().ToString("N"),
                ["SocialID"] = request["RequestSocialID"],
                ["Time"] = DateTime.UtcNow,
                ["ExpirationDate"] = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc),
                ["Balance"] = new JObject { ["CurrentBalance"] = 0, ["AccountMaximum"] = 0, ["Payments"] = new JArray() }
            };
            if (signIn)
                answer["Tariffs"] = new JArray();
            return answer;
        }

        private JToken UpdateMap(string body)
        {
            var request = Json(Unpack(body));
            foreach (var sector in JArray.Parse((string)request["Data"]).Children<JObject>())
                Sectors.Add(sector);
            return new JObject();
        }

        /// <summary>
        /// The latest record of each sector that passes every filter the request switches on; the
        /// distance is counted from the request's position when it uses coordinates.
        /// </summary>
        private JArray Search(JObject q)
        {
            bool On(string flag) => (bool?)q[flag] == true;
            bool Has(JObject s, string field, string value, bool accurate) =>
                accurate ? string.Equals((string)s[field], value, StringComparison.OrdinalIgnoreCase)
                         : ((string)s[field] ?? "").IndexOf(value ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
            var found = new JArray();
            foreach (var sector in Sectors.GroupBy(s => (int)s["ID"]).Select(g => g.Last()))
            {
                var distance = On("BY_USE_COORDINATES")
                    ? (int)Math.Round(Math.Sqrt(Math.Pow((int)sector["X"] - (int)q["X"], 2) + Math.Pow((int)sector["Y"] - (int)q["Y"], 2)))
                    : 0;
                if ((On("BY_USE_COORDINATES") && On("BY_RADIUS") && distance > (int)q["RADIUS"])
                    || (On("BY_LEVEL_MIN") && (int)sector["Level"] < (int)q["LEVEL_MINIMUM"])
                    || (On("BY_LEVEL_MAX") && (int)sector["Level"] > (int)q["LEVEL_MAXIMUM"])
                    || ((On("BY_SECTOR") || On("BY_SECTOR_ACCURATE")) && !Has(sector, "SectorName", (string)q["SECTORNAME"], On("BY_SECTOR_ACCURATE")))
                    || ((On("BY_ALLIANCE") || On("BY_ALLIANCE_ACCURATE")) && !Has(sector, "AllianceName", (string)q["ALLIANCENAME"], On("BY_ALLIANCE_ACCURATE")))
                    || (On("BY_SOCIALID") && !Has(sector, "SocialID", (string)q["SOCIALID"], true))
                    || (On("BY_USERNAME") && !Has(sector, "UserName", (string)q["USERNAME"], false)))
                    continue;
                found.Add(Record(sector, distance));
            }
            return found;
        }

        /// <summary>Every record uploaded of the sector, newest first.</summary>
        private JArray History(int sectorId)
        {
            return new JArray(Sectors.Where(s => (int)s["ID"] == sectorId).Reverse().Select(s => Record(s, 0)));
        }

        private static JObject Record(JObject sector, int distance)
        {
            var record = new JObject();
            foreach (var field in new[] { "ID", "X", "Y", "SectorName", "SocialID", "UserName", "Photo", "Level", "AllianceId", "AllianceRankId", "AllianceName", "RegistrationTime", "LastUpdate" })
                record[field] = sector[field];
            record["Distance"] = distance;
            return record;
        }

        /// <summary>
        /// The user's accounts from the seed, each with its payment account, and none of them paid.
        /// </summary>
        private JToken PaymentInfo(string body)
        {
            var accounts = new JArray();
            if ((bool?)Json(body)["WithAccounts"] == true)
                foreach (JObject account in _seed["accounts"])
                    accounts.Add(new JObject(account) { ["isActive"] = false });
            return new JObject { ["Status"] = 0, ["PaymentInfo"] = new JObject { ["AccountsList"] = accounts } };
        }

        private static JObject Refused(string why) => new JObject { ["ErrorCode"] = 1, ["ErrorDescription"] = why };

        private static JObject Error(string why) => new JObject { ["Status"] = 1, ["ErrorMessage"] = why };

        public void Dispose()
        {
            if (_listener.IsListening)
                _listener.Stop();
            _listener.Close();
        }
    }
}
