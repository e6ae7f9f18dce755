/*
 * The game server stand-in's locations (seed.locations.json), villages with the troops kept and
 * the units at them among them: the places at the map positions
 * asked for ("map/locations"), the signed-in user's own locations ("own-locations"), the position
 * of a user's sector or of a location ("location-position"), and collecting an own mine's
 * resources ("collect-mine-resources": up to the mine's limit moves into the user's resources).
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private void RegisterLocationsHandlers()
        {
            Handle("map/locations", request =>
            {
                UserBySession(request);
                var positions = request.Json["b"].Select(p => (int)p["x"] + ":" + (int)p["y"]).ToList();
                return new JObject
                {
                    ["l"] = new JArray(Locations.Where(l => positions.Contains((int)l["m"]["x"] + ":" + (int)l["m"]["y"])).Select(Note)),
                    ["n"] = new JArray()
                };
            });
            Handle("own-locations", request =>
            {
                var userId = (int)UserBySession(request)["user"]["i"];
                return new JObject
                {
                    ["l"] = new JArray(Locations.Where(l => (int?)l["o"] == userId).Select(l => new JObject
                    {
                        ["i"] = l["i"],
                        ["y"] = l["y"],
                        ["g"] = new JObject { ["m"] = l["m"], ["n"] = l["n"], ["o"] = l["o"], ["c"] = l["c"] ?? -1, ["md"] = l["mi"] }
                    })),
                    ["u"] = new JArray()
                };
            });
            Handle("location-position", request =>
            {
                UserBySession(request);
                var id = (int)request.Json["n"];
                var sector = World["map"]["sectors"].FirstOrDefault(s => (int)s["u"] == id);
                var position = sector?["p"] ?? Locations.FirstOrDefault(l => (int)l["i"] == id)?["m"];
                return position ?? throw new GameServerException(404, "no position of " + id);
            });
            Handle("collect-mine-resources", request =>
            {
                var user = UserBySession(request);
                var mine = Locations.FirstOrDefault(l => (int)l["i"] == (int)request.Json["i"] && (int?)l["o"] == (int)user["user"]["i"])
                    ?? throw new GameServerException(403, "not an own location");
                var type = (int?)mine["mi"]?["t"] ?? 0;
                var kind = type < 10 ? "u" : type < 20 ? "t" : type < 30 ? "m" : type >= 50 && type < 60 ? "b" : null;
                if (kind == null || (double)mine["mi"]["r"] <= 0)
                    throw new GameServerException(400, "nothing to collect");
                var amount = Math.Min((double)mine["mi"]["r"], (double)mine["mi"]["b"]);
                mine["mi"]["r"] = (double)mine["mi"]["r"] - amount;
                mine["mi"]["dr"] = mine["mi"]["r"];
                var resources = (JObject)user["user"]["g"]["r"];
                resources[kind] = ((double?)resources[kind] ?? 0) + amount;
                return resources;
            });
        }

        private JArray Locations => (JArray)World["locations"];

        /// <summary>The location as a map note: its name (an alliance city's is its title), its mine or alliance city part, who holds it.</summary>
        private static JObject Note(JToken location)
        {
            return new JObject
            {
                ["i"] = location["i"],
                ["a"] = location["ti"] == null ? location["n"] : null,
                ["m"] = location["m"],
                ["o"] = location["o"],
                ["c"] = location["c"] ?? 0,
                ["on"] = location["on"],
                ["an"] = location["an"],
                ["n"] = location["mi"],
                ["l"] = location["l"],
                ["ti"] = location["ti"],
                ["ss"] = location["ss"] ?? false,
                ["rw"] = location["rw"],
                ["y"] = location["y"],
                ["st"] = location["st"] ?? new JArray(),
                ["su"] = location["su"] ?? new JArray()
            };
        }
    }
}
