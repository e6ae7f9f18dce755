/*
 * The game server stand-in's towers (for the map window's towers tab): the towers whose position
 * lies in the map box from the asked lower corner ("map/towers", with the map's centre), a tower
 * owner ("tower-info"), the units kept in the user's own locations ("location-units", with the
 * user's mobilizer skill and science), the user's mutation and resource-transfer histories
 * ("tower-history"), mutating units into another branch ("mutate-troops"), spending antigen
 * energy ("antigen-energy"), sending resources from a tower to an own location ("send-resources")
 * and the game's configuration values ("config/global", "config/characteristics").
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private JObject Towers => (JObject)World["towers"];

        private void RegisterTowersHandlers()
        {
            Handle("map/towers", request =>
            {
                UserBySession(request);
                int x = (int)request.Json["x"], y = (int)request.Json["y"], box = (int)Towers["box"];
                return new JObject
                {
                    ["l"] = new JArray(Towers["list"].Where(t => (int)t["px"] >= x && (int)t["px"] <= x + box && (int)t["py"] >= y && (int)t["py"] <= y + box)
                        .Select(t => new JObject { ["i"] = t["i"], ["m"] = new JObject { ["x"] = t["px"], ["y"] = t["py"] }, ["o"] = t["o"]["i"], ["b"] = t })),
                    ["c"] = Towers["centre"]
                };
            });
            Handle("tower-info", request =>
            {
                UserBySession(request);
                var owner = Towers["list"].Select(t => t["o"]).FirstOrDefault(o => (int)o["i"] == (int)request.Json["n"]);
                if (owner == null)
                    throw new GameServerException(404, "no such tower owner");
                return owner;
            });
            Handle("location-units", request =>
            {
                var userId = (int)UserBySession(request)["user"]["i"];
                var locationId = (int)request.Json["l"];
                var own = Locations.Where(l => (int?)l["o"] == userId).Select(l => (int)l["i"]).ToList();
                if (locationId != 0 && !own.Contains(locationId))
                    throw new GameServerException(403, "not an own location");
                var units = TowerUnits.Where(u => locationId == 0 ? own.Contains((int)u["l"]) : (int)u["l"] == locationId)
                    .Where(u => !(bool)request.Json["own"] || (int)u["o"] == userId);
                var skills = Towers["skills"][userId.ToString()];
                return new JObject { ["u"] = new JArray(units), ["c"] = skills?["c"], ["s"] = skills?["s"] };
            });
            Handle("tower-history", request => History((int)UserBySession(request)["user"]["i"], 0));
            Handle("mutate-troops", request =>
            {
                var userId = (int)UserBySession(request)["user"]["i"];
                var unit = TowerUnits.FirstOrDefault(u => (long)u["i"] == (long)request.Json["u"] && (int)u["l"] == (int)request.Json["l"] && (int)u["o"] == userId)
                           ?? throw new GameServerException(404, "no such unit in the location");
                var count = (int)request.Json["c"];
                if (count <= 0 || count > (double)unit["cn"])
                    throw new GameServerException(400, "the count is not in the unit");
                unit["cn"] = (double)unit["cn"] - count;
                var typeNo = (int)request.Json["t"];
                var target = TowerUnits.FirstOrDefault(u => (int)u["l"] == (int)unit["l"] && (int)u["o"] == userId && (int)u["tn"] == typeNo);
                if (target == null)
                {
                    target = new JObject
                    {
                        ["i"] = (long)Towers["nextUnit"], ["l"] = unit["l"], ["o"] = userId, ["tn"] = typeNo, ["ty"] = typeNo,
                        ["nm"] = Towers["branches"][typeNo.ToString()], ["cn"] = 0.0, ["w"] = unit["w"]
                    };
                    Towers["nextUnit"] = (long)Towers["nextUnit"] + 1;
                    ((JArray)Towers["units"]).Add(target);
                }
                target["cn"] = (double)target["cn"] + count;
                ((JArray)Towers["mutations"]).Add(new JObject { ["u"] = userId, ["d"] = Now, ["a"] = count });
                return History(userId, (int)unit["l"]);
            });
            Handle("antigen-energy", request =>
            {
                var userId = (int)UserBySession(request)["user"]["i"];
                ((JArray)Towers["mutations"]).Add(new JObject { ["u"] = userId, ["d"] = Now, ["a"] = (int)request.Json["a"] });
                return History(userId, (int)request.Json["l"]);
            });
            Handle("send-resources", request =>
            {
                var user = UserBySession(request);
                var userId = (int)user["user"]["i"];
                if (!Locations.Any(l => (int)l["i"] == (int)request.Json["l"] && (int?)l["o"] == userId))
                    throw new GameServerException(403, "not an own location");
                // Crystal is the user's titanite, material its uranium.
                var sent = new JObject { ["t"] = (double)request.Json["cr"], ["u"] = (double)request.Json["r"] };
                Take((JObject)user["user"]["g"]["r"], sent, "resources");
                ((JArray)Towers["transfers"]).Add(new JObject { ["u"] = userId, ["d"] = Now, ["r"] = sent });
                return History(userId, 0);
            });
            Handle("config/global", request => World["towerConfig"]["global"]);
            Handle("config/characteristics", request => World["towerConfig"]["characteristics"]);
        }

        private JArray TowerUnits => (JArray)Towers["units"];

        /// <summary>The units in the location (none for 0) and the user's histories.</summary>
        private JObject History(int userId, int locationId)
        {
            return new JObject
            {
                ["u"] = new JArray(TowerUnits.Where(u => (int)u["l"] == locationId)),
                ["m"] = new JArray(Towers["mutations"].Where(m => (int)m["u"] == userId)),
                ["t"] = new JArray(Towers["transfers"].Where(m => (int)m["u"] == userId))
            };
        }
    }
}
