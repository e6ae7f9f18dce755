/*
 * The game server stand-in's sign-in: a user signs in with the login and password of the
 * Authorization header and gets a new session id; the answer carries the user and the key of the
 * static data, which the client then fetches. Also which worlds are open.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private void RegisterAccountHandlers()
        {
            Handle("signin", SignIn);
            Handle("static-data", request =>
            {
                if ((string)World["staticDataKey"] != request.Query["key"])
                    throw new GameServerException(404, "unknown static data " + request.Query["key"]);
                UserBySession(request);
                return World["staticData"];
            });
            Handle("server-status", request =>
                new JValue(World["servers"].Any(s => (string)s["name"] == request.Query["name"] && (bool)s["on"])));
        }

        private JToken SignIn(GameRequest request)
        {
            var header = request.Headers["Authorization"] ?? "";
            if (!header.StartsWith("Basic "))
                throw new GameServerException(401, "no credentials");
            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
            var user = Users.FirstOrDefault(u => (string)u["login"] == pair[0]);
            if (user == null)
                throw new GameServerException(403, "unknown account " + pair[0]);
            if ((string)user["password"] != (pair.Length > 1 ? pair[1] : null))
                throw new GameServerException(403, "wrong password");

            var socialId = (string)request.Json["i"];
            if (socialId != null && socialId != (string)user["socialId"])
                throw new GameServerException(403, "the social id does not belong to " + pair[0]);

            user["sid"] = Guid.NewGuid().ToString("N");
            return new JObject
            {
                ["k"] = user["sid"],
                ["s"] = World["staticDataKey"],
                ["t"] = Now,
                ["u"] = user["user"]
            };
        }
    }
}
