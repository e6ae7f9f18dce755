/*
 * Stand-in of the game server (the real one cannot be had here): a plain HTTP server on
 * 127.0.0.1 that holds a small world loaded from seed.json, answers the requests that the
 * manager sends from that state and changes the state on orders. Each request kind has a
 * handler; game.xml calls are routed by their "mid" parameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Func<GameRequest, JToken>> _handlers =
            new Dictionary<string, Func<GameRequest, JToken>>(StringComparer.OrdinalIgnoreCase);
        private readonly object _sync = new object();
        private Thread _thread;

        public GameServerHost(string seedPath, int port = 0)
        {
            World = LoadWorld(seedPath);
            Port = port == 0 ? FreePort() : port;
            Url = "http://127.0.0.1:" + Port + "/";
            _listener.Prefixes.Add(Url);
            RegisterHandlers();
        }

        public int Port { get; }

        public string Url { get; }

        /// <summary>The world's state; handlers read and change it under the server's lock.</summary>
        public JObject World { get; }

        /// <summary>Every request received, newest last (path, parameters and body).</summary>
        public List<GameRequest> Received { get; } = new List<GameRequest>();

        /// <summary>
        /// The seed file, with every seed.*.json beside it merged in (each area of the game keeps
        /// its part of the world in its own file); an area's "userGameData" (by user id) completes
        /// each user's game data.
        /// </summary>
        private static JObject LoadWorld(string seedPath)
        {
            var world = JObject.Parse(File.ReadAllText(seedPath));
            var folder = Path.GetDirectoryName(Path.GetFullPath(seedPath));
            foreach (var part in Directory.GetFiles(folder, "seed.*.json").OrderBy(f => f))
                world.Merge(JObject.Parse(File.ReadAllText(part)), new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Union });
            foreach (var user in world["users"].Children<JObject>())
            {
                var part = world["userGameData"]?[(string)user["user"]["i"]] as JObject;
                if (part != null)
                    ((JObject)user["user"]["g"]).Merge(part);
            }
            return world;
        }

        /// <summary>
        /// Every method of this class named Register...Handlers (one per area, each in its own
        /// file of this partial class) adds its handlers.
        /// </summary>
        private void RegisterHandlers()
        {
            foreach (var method in GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                         .Where(m => m.Name.StartsWith("Register") && m.Name.EndsWith("Handlers") && m.Name != nameof(RegisterHandlers)))
                method.Invoke(this, null);
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Handle(string name, Func<GameRequest, JToken> handler)
        {
            _handlers[name] = handler;
        }

        public GameServerHost Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true, Name = "GameServer" };
            _thread.Start();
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
            var response = context.Response;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();

                var request = new GameRequest(context.Request, body);
                var name = request.Path == "game.xml" ? "game.xml/" + request.Query["mid"] : request.Path;

                JToken answer;
                lock (_sync)
                {
                    Received.Add(request);
                    Func<GameRequest, JToken> handler;
                    if (!_handlers.TryGetValue(name, out handler))
                        throw new GameServerException(404, "unknown request " + name);
                    answer = handler(request);
                }
                Write(response, 200, answer == null ? "null" : answer.ToString(Newtonsoft.Json.Formatting.None));
            }
            catch (GameServerException ex)
            {
                Write(response, ex.Status, new JObject { ["error"] = ex.Message }.ToString());
            }
            catch (Exception ex)
            {
                Write(response, 500, new JObject { ["error"] = ex.Message }.ToString());
            }
        }

        private static void Write(HttpListenerResponse response, int status, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            try
            {
                response.StatusCode = status;
                response.ContentType = "application/json; charset=utf-8";
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.OutputStream.Close();
            }
            catch (Exception)
            {
                // The client or the server has gone (a test stopped the server); nobody waits for the answer.
            }
        }

        /// <summary>The user that the request's session id belongs to; refused without one.</summary>
        public JObject UserBySession(GameRequest request)
        {
            var sid = request.Query["sid"] ?? request.Headers["X-Session"];
            var user = Users.FirstOrDefault(u => (string)u["sid"] == sid && sid != null);
            if (user == null)
                throw new GameServerException(401, "not signed in");
            return user;
        }

        public IEnumerable<JObject> Users => World["users"].Children<JObject>();

        public void Dispose()
        {
            if (_listener.IsListening)
                _listener.Stop();
            _listener.Close();
        }
    }
}
