/*
 * The game server stand-in's units: sending troops or a caravan (the troops or resources leave
 * the sender, a unit is added to its units with its start and arrival times; refused to a user,
 * location or tower that the world does not hold), cancelling a unit
 * that has not set out, and recalling units (the unit is removed and its troops come home). Each
 * answer carries the user's game data after the order. Travel time is the distance between the
 * two users' positions (seed.units.json) over the slowest troop's speed (static data). The users'
 * sectors with their positions are the notes on the map.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private const int OrderAttack = 1;

        private void RegisterUnitsHandlers()
        {
            Handle("send-unit", SendUnit);
            Handle("cancel-unit", request =>
            {
                var game = GameData(request);
                var unit = FindUnit(game, (long)request.Json["o"]["i"]);
                if (unit["di"] != null || (int?)unit["ti"]?["o"] == OrderAttack || (double)unit["sf"]["s"] <= Now)
                    throw new GameServerException(400, "the order cannot be cancelled");
                ComeHome(game, unit);
                return new JObject { ["g"] = game };
            });
            Handle("user-notes", request =>
            {
                UserBySession(request);
                return new JObject
                {
                    ["z"] = new JArray(World["unitsWorld"]["positions"].Select(p => new JObject
                    {
                        ["i"] = p["u"],
                        ["a"] = Users.First(u => (int)u["user"]["i"] == (int)p["u"])["user"]["g"]["s"]?.FirstOrDefault()?["i"],
                        ["m"] = new JObject { ["x"] = p["x"], ["y"] = p["y"] },
                        ["o"] = p["u"]
                    }))
                };
            });
            Handle("return-units", request =>
            {
                var game = GameData(request);
                var units = request.Json["o"]["i"].Select(id => FindUnit(game, (long)id)).ToList();
                foreach (var unit in units)
                    ComeHome(game, unit);
                return new JObject { ["o"] = new JObject { ["r"] = new JArray(units) }, ["g"] = game };
            });
        }

        private static double Now => (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;

        private JObject GameData(GameRequest request) => (JObject)UserBySession(request)["user"]["g"];

        private static JObject FindUnit(JObject game, long id) =>
            (JObject)game["u"]?.FirstOrDefault(u => (long?)u["i"] == id) ?? throw new GameServerException(404, "no unit " + id);

        private JToken SendUnit(GameRequest request)
        {
            var user = UserBySession(request);
            var game = (JObject)user["user"]["g"];
            var order = (JObject)WithoutNulls(request.Json["o"]);
            if ((int)order["o"] != (int)user["user"]["i"])
                throw new GameServerException(403, "the unit is not the user's own");
            if (Users.All(u => (int)u["user"]["i"] != (int)order["t"]) && Locations.Concat(Towers["list"]).All(l => (int)l["i"] != (int)order["t"]))
                throw new GameServerException(404, "no target " + order["t"]);

            var troops = new JObject();
            foreach (var part in new[] { order["ti"]?["t"]?["t"], order["bt"]?["t"] }.OfType<JObject>())
                foreach (var count in part.Properties())
                    troops[count.Name] = (int?)troops[count.Name] + (int)count.Value ?? (int)count.Value;
            var stock = (JObject)(game["tr"] ?? (game["tr"] = new JObject()));
            Take(stock, troops, "troops");
            var resources = order["di"]?["r"] as JObject;
            if (order["di"] != null)
            {
                if ((int?)game["fc"] <= 0)
                    throw new GameServerException(400, "no free caravans");
                Take((JObject)(game["r"] ?? (game["r"] = new JObject())), resources ?? new JObject(), "resources");
                game["fc"] = (int?)game["fc"] - 1;
            }

            var world = (JObject)World["unitsWorld"];
            var id = (long)world["nextId"];
            world["nextId"] = id + 1;
            var start = Now + (order["ti"] != null ? (double)world["prepareSeconds"] * 1000 : 0);
            var speed = order["ti"] != null ? SlowestSpeed(troops) : (double?)World["staticData"]["cs"];
            var hours = Distance((int)order["o"], (int)order["t"]) / (speed ?? 1);
            var unit = new JObject
            {
                ["i"] = id,
                ["o"] = order["o"],
                ["t"] = order["u"],
                ["u"] = order["t"],
                ["ti"] = order["ti"],
                ["di"] = order["di"],
                ["sf"] = new JObject { ["s"] = start, ["a"] = start + hours * 3600000 },
                ["tr"] = troops
            };
            Place(unit, (int)order["o"]);
            ((JArray)(game["u"] ?? (game["u"] = new JArray()))).Add(WithoutNulls(unit));
            return new JObject { ["o"] = unit, ["g"] = game };
        }

        /// <summary>The JSON without its null members (the client writes unset members as null).</summary>
        private static JContainer WithoutNulls(JToken json)
        {
            var token = (JContainer)json;
            foreach (var empty in token.Descendants().OfType<JProperty>().Where(p => p.Value.Type == JTokenType.Null).ToList())
                empty.Remove();
            return token;
        }

        /// <summary>Takes the amounts from the stock, refused when one is short.</summary>
        private static void Take(JObject stock, JObject amounts, string what)
        {
            if (amounts.Properties().Any(a => (double)a.Value < 0 || (double)a.Value > ((double?)stock[a.Name] ?? 0)))
                throw new GameServerException(400, "not enough " + what);
            foreach (var amount in amounts.Properties())
                stock[amount.Name] = amount.Value.Type == JTokenType.Integer && stock[amount.Name].Type == JTokenType.Integer
                    ? (JToken)((long)stock[amount.Name] - (long)amount.Value)
                    : (double)stock[amount.Name] - (double)amount.Value;
        }

        /// <summary>The unit leaves the user's units; its troops and resources come home.</summary>
        private static void ComeHome(JObject game, JObject unit)
        {
            unit.Remove();
            foreach (var count in ((JObject)unit["tr"] ?? new JObject()).Properties())
                game["tr"][count.Name] = ((int?)game["tr"][count.Name] ?? 0) + (int)count.Value;
            foreach (var amount in ((JObject)unit["di"]?["r"] ?? new JObject()).Properties())
                game["r"][amount.Name] = ((double?)game["r"][amount.Name] ?? 0) + (double)amount.Value;
            if (unit["di"] != null)
                game["fc"] = ((int?)game["fc"] ?? 0) + 1;
        }

        private double? SlowestSpeed(JObject troops)
        {
            var speeds = troops.Properties().Select(t => (double?)World["staticData"]["sot"]
                .FirstOrDefault(s => (string)s["i"] == t.Name)?["r"]?["lc"]?.FirstOrDefault()?["s"]).Where(s => s > 0).ToList();
            return speeds.Count == 0 ? (double?)null : speeds.Min();
        }

        private double Distance(int from, int to)
        {
            var a = Position(from);
            var b = Position(to);
            return a == null || b == null ? 1 : Math.Sqrt(Math.Pow((int)a["x"] - (int)b["x"], 2) + Math.Pow((int)a["y"] - (int)b["y"], 2));
        }

        private JToken Position(int userId) => World["unitsWorld"]["positions"].FirstOrDefault(p => (int)p["u"] == userId);
    }
}
