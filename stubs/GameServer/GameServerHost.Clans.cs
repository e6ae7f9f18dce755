/*
 * The game server stand-in's clans, loyalty program and occupations (game.xml methods; "p" holds
 * the parameters as a JSON array). A user's clan is the "ci"/"cn" of their game data; a clan keeps
 * the users it invited and the users that applied to it.
 */
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private void RegisterClanHandlers()
        {
            Handle("game.xml/clan-invite", request => ClanCall(request, (user, game, clan, p) =>
            {
                if ((int)game["ci"] != 0)
                    return new JObject { ["h"] = "already a member of the clan \"" + game["cn"] + "\"" };
                AddOnce((JArray)clan["applicants"], user["user"]["i"]);
                return new JObject();
            }));
            Handle("game.xml/clan-cancel-invite", request => ClanCall(request, (user, game, clan, p) =>
            {
                var applicant = clan["applicants"].FirstOrDefault(a => a.Equals(user["user"]["i"]));
                applicant?.Remove();
                return new JObject { ["c"] = applicant != null };
            }));
            Handle("game.xml/clan-accept", request => ClanCall(request, (user, game, clan, p) =>
            {
                var invitation = clan["invited"].FirstOrDefault(a => a.Equals(user["user"]["i"]));
                if (invitation == null)
                    throw new GameServerException(403, "no invitation from the clan " + clan["n"]);
                var answer = new JObject();
                if ((int)game["ci"] != 0)
                {
                    answer["c"] = (bool)p[1];
                    if (!(bool)p[1])
                        return answer;
                }
                invitation.Remove();
                foreach (var applicant in World["clans"].SelectMany(c => c["applicants"]).Where(a => a.Equals(user["user"]["i"])).ToList())
                    applicant.Remove();
                game["ci"] = clan["i"];
                game["cn"] = clan["n"];
                answer["n"] = clan["n"];
                return answer;
            }));

            Handle("game.xml/user-loyalty-viewed", request =>
            {
                LoyaltyOf(request)["v"] = true;
                return new JObject();
            });
            Handle("game.xml/user-loyalty", request =>
            {
                var loyalty = LoyaltyOf(request);
                var money = loyalty["p"].Sum(d => (int)d);
                if (money == 0)
                    throw new GameServerException(403, "no loyalty prize to receive");
                loyalty["p"] = new JArray(loyalty["p"].Select(d => 0));
                var resources = UserBySession(request)["user"]["g"]["r"];
                resources["m"] = (int)resources["m"] + money;
                return new JObject { ["o"] = new JObject { ["r"] = new JObject { ["m"] = money } } };
            });

            Handle("game.xml/occupation-set", request =>
            {
                var p = JArray.Parse(request.Query["p"]);
                var userId = UserBySession(request)["user"]["i"];
                var occupation = Occupation(p[0]);
                if (occupation != null && !occupation["u"].Equals(userId))
                    throw new GameServerException(403, "the sector " + p[0] + " is occupied by another player");
                occupation?.Remove();
                ((JArray)World["occupations"]).Add(new JObject { ["s"] = p[0], ["u"] = userId, ["c"] = p[1], ["n"] = p[2] });
                return new JObject();
            });
            Handle("game.xml/occupation-remove", request =>
            {
                var p = JArray.Parse(request.Query["p"]);
                var occupation = Occupation(p[0]);
                if (occupation == null || !occupation["u"].Equals(UserBySession(request)["user"]["i"]))
                    throw new GameServerException(404, "no occupation of the sector " + p[0]);
                occupation.Remove();
                return new JObject();
            });
            Handle("game.xml/occupation-battle-info", request =>
            {
                var p = JArray.Parse(request.Query["p"]);
                UserBySession(request);
                var occupier = Occupation(p[0])?["u"];
                return new JObject
                {
                    ["o"] = new JArray(p[1].Select(id => new JObject
                    {
                        ["u"] = id,
                        ["a"] = TroopsOf(id),
                        ["d"] = occupier == null || occupier.Equals(id) ? 0 : TroopsOf(occupier)
                    }))
                };
            });
        }

        private JToken ClanCall(GameRequest request, System.Func<JObject, JObject, JObject, JArray, JToken> call)
        {
            var p = JArray.Parse(request.Query["p"]);
            var user = UserBySession(request);
            var clan = World["clans"].Children<JObject>().FirstOrDefault(c => c["i"].Equals(p[0]));
            if (clan == null)
                throw new GameServerException(404, "unknown clan " + p[0]);
            return call(user, (JObject)user["user"]["g"], clan, p);
        }

        private static void AddOnce(JArray list, JToken value)
        {
            if (!list.Any(v => v.Equals(value)))
                list.Add(value);
        }

        private JObject LoyaltyOf(GameRequest request)
        {
            var userId = UserBySession(request)["user"]["i"];
            var loyalty = World["loyalty"].Children<JObject>().FirstOrDefault(l => l["u"].Equals(userId));
            if (loyalty == null)
                throw new GameServerException(404, "no loyalty program for the user " + userId);
            return loyalty;
        }

        private JObject Occupation(JToken sectorId) =>
            World["occupations"].Children<JObject>().FirstOrDefault(o => o["s"].Equals(sectorId));

        private int TroopsOf(JToken userId) =>
            Users.Where(u => u["user"]["i"].Equals(userId))
                .Select(u => u["user"]["g"]["tr"].Children<JProperty>().Sum(t => (int)t.Value)).FirstOrDefault();
    }
}
