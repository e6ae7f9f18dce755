/*
 * The game server stand-in's map: the sectors around the signed-in user's own sector (within the
 * map's radius on both axes) and the user's resources.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private void RegisterMapHandlers()
        {
            Handle("map/sectors", request =>
            {
                var userId = (int)UserBySession(request)["user"]["i"];
                var sectors = World["map"]["sectors"].Children<JObject>().ToList();
                var own = sectors.FirstOrDefault(s => (int)s["u"] == userId);
                if (own == null)
                    throw new GameServerException(404, "the user has no sector on the map");
                var radius = (int)World["map"]["radius"];
                return new JArray(sectors.Where(s =>
                    Math.Abs((int)s["p"]["x"] - (int)own["p"]["x"]) <= radius &&
                    Math.Abs((int)s["p"]["y"] - (int)own["p"]["y"]) <= radius));
            });
            Handle("user/resources", request => UserBySession(request)["user"]["g"]["r"]);
        }
    }
}
