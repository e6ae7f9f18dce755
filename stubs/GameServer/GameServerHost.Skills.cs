/*
 * The game server stand-in's skills, technologies and drawings: seed.skills.json completes the
 * static skill definitions (by id) and each user's game data (by user id, merged as the world
 * loads); the handlers answer
 * the technologies window's research and the sending of drawings from that state.
 */
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private void RegisterSkillsHandlers()
        {
            var skillTypes = (JArray)World["staticData"]["sa"]["s"];
            foreach (JObject type in World["skillTypes"] ?? new JArray())
            {
                var known = skillTypes.Children<JObject>().FirstOrDefault(t => (int)t["i"] == (int)type["i"]);
                if (known == null)
                    skillTypes.Add(type);
                else
                    known.Merge(type);
            }
            Handle("send-drawing", SendDrawing);
            Handle("user/technologies", request =>
            {
                var data = GameData(request);
                return new JObject { ["te"] = data["te"], ["dr"] = data["dr"], ["gm"] = data["gm"] ?? 0 };
            });
        }

        /// <summary>
        /// Moves one part of a drawing from the signed-in user to the target user; the sender must
        /// hold that part.
        /// </summary>
        private JToken SendDrawing(GameRequest request)
        {
            var user = UserBySession(request)["user"];
            var order = request.Json["o"];
            if ((int)order["o"] != (int)user["i"])
                throw new GameServerException(403, "the drawing belongs to another user");
            // The target is a user, or the owner of the map sector at the order's known position.
            var at = order["k"] as JObject;
            var sector = at == null ? null : World["map"]?["sectors"]?.FirstOrDefault(m => (int)m["p"]["x"] == (int)at["x"] && (int)m["p"]["y"] == (int)at["y"]);
            var targetId = sector == null ? (int)order["t"] : (int)sector["u"];
            var target = Users.FirstOrDefault(u => (int)u["user"]["i"] == targetId);
            if (target == null)
                throw new GameServerException(404, "no user there");
            var part = order["di"]["d"];
            var parts = Drawing(user, (int)part["t"]);
            var index = (int)part["p"];
            if (parts == null || index >= parts.Count || (int)parts[index] <= 0)
                throw new GameServerException(409, "no such drawing part");
            parts[index] = (int)parts[index] - 1;

            var targetParts = Drawing(target["user"], (int)part["t"]);
            if (targetParts == null)
            {
                targetParts = new JArray(parts.Select(p => 0));
                ((JArray)target["user"]["g"]["dr"]["d"]).Add(new JObject { ["t"] = part["t"], ["d"] = new JObject { ["p"] = targetParts } });
            }
            targetParts[index] = (int)targetParts[index] + 1;
            return new JObject { ["o"] = new JObject { ["u"] = targetId } };
        }

        /// <summary>The part counts of the user's drawing of that type; null when the user has none.</summary>
        private static JArray Drawing(JToken user, int typeId)
        {
            var drawing = user["g"]["dr"]?["d"]?.FirstOrDefault(d => (int)d["t"] == typeId);
            return drawing?["d"]["p"] as JArray;
        }
    }
}
