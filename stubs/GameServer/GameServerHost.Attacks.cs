/*
 * The game server stand-in's notices to a user, in place of the packets that the game pushes:
 * "init" answers, for the social ids it is sent, whether each account is active on the server
 * (signed in, holding a session); "events" answers the attacks heading at the user's sector
 * (other users' units with the attack order that have not arrived) that the user has not been
 * told of yet.
 */
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private void RegisterAttacksHandlers()
        {
            Handle("init", request =>
            {
                UserBySession(request);
                return new JObject
                {
                    ["Accounts"] = new JArray(request.Json.OfType<JValue>().Select(id => new JObject
                    {
                        ["Status"] = Users.Any(u => (string)u["socialId"] == (string)id && u["sid"] != null)
                    }))
                };
            });
            Handle("events", request =>
            {
                var user = UserBySession(request);
                var told = (JArray)(user["attacksTold"] ?? (user["attacksTold"] = new JArray()));
                var attacks = Users.SelectMany(u => u["user"]["g"]["u"] ?? new JArray())
                    .Where(unit => (int?)unit["u"] == (int)user["user"]["i"] && (int?)unit["ti"]?["o"] == OrderAttack
                                   && (double?)unit["sf"]?["a"] > Now && !told.Any(id => (long)id == (long)unit["i"]))
                    .ToList();
                foreach (var unit in attacks)
                    told.Add(unit["i"]);
                return new JArray(attacks);
            });
        }
    }
}
