/*
 * The game server stand-in's players and their social ties: friend requests by nick (answered
 * with the game's social request results, "SNS" for a player of the social network), the roulette
 * log and the players' messages.
 */
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private void RegisterUserHandlers()
        {
            Handle("add-friend", AddFriend);
            Handle("roulette-log", request => OwnRows(request, "rouletteLog"));
            Handle("messages", request => OwnRows(request, "messages"));
        }

        private JToken OwnRows(GameRequest request, string table)
        {
            var userId = UserBySession(request)["user"]["i"];
            return new JArray(World[table].Where(r => r["u"].Equals(userId)));
        }

        private JToken AddFriend(GameRequest request)
        {
            var me = UserBySession(request)["user"]["i"];
            var nick = request.Query["nick"];
            var target = Users.Select(u => new JObject { ["i"] = u["user"]["i"], ["n"] = u["user"]["s"]["n"] })
                .Concat(World["players"].Children<JObject>())
                .FirstOrDefault(p => (string)p["n"] == nick);
            if (target == null)
                return "NO";
            if (target["i"].Equals(me))
                return "TP_CURRENT_USER";

            var social = SocialOf(me);
            if (social["friends"].Any(f => f.Equals(target["i"])))
                return "ALREADY_FRIEND";
            if (social["blacklist"].Any(f => f.Equals(target["i"])))
                return "TO_YOUR_BLACKLIST";
            if ((target["blacklist"] ?? SocialOf(target["i"])["blacklist"]).Any(f => f.Equals(me)))
                return "TO_BLACKLIST";
            if (social["offeredBy"].Any(f => f.Equals(target["i"])))
                return "ALREADY_BEEN_OFFERED_FRIENDSHIP";
            if (social["sent"].Any(f => f.Equals(target["i"])))
                return "INVITATION_ALREADY_SENDED";
            if ((bool?)target["check"] == true && string.IsNullOrEmpty(request.Query["captcha"]))
                return "SECURITY_CHECK";
            ((JArray)social["sent"]).Add(target["i"]);
            return (bool?)target["sns"] == true ? "SNS" : "YES";
        }

        private JObject SocialOf(JToken userId)
        {
            var social = World["social"].Children<JObject>().FirstOrDefault(s => s["u"].Equals(userId));
            if (social == null)
            {
                social = new JObject { ["u"] = userId, ["friends"] = new JArray(), ["blacklist"] = new JArray(), ["sent"] = new JArray(), ["offeredBy"] = new JArray() };
                ((JArray)World["social"]).Add(social);
            }
            return social;
        }
    }
}
