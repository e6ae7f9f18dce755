/*
 * The game server stand-in's answers for the units viewer: each unit carries where it goes and
 * comes from (the users' positions in seed.units.json; a user's position is its capital) and
 * whether its target is in the owner's alliance; a user's reinforcements at a place are recalled,
 * its units leave a sector, a sector becomes its capital, and its occupations (seed.units.json)
 * are extended to a tile within their bounds or removed from a tile. Each answer carries the
 * user's game data after the order.
 */
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class GameServerHost
    {
        private const int OrderOccupation = 3;

        private const int OrderReinforcement = 5;

        private void RegisterUnitsViewerHandlers()
        {
            var world = (JObject)World["unitsWorld"];
            foreach (var user in Users)
            {
                var game = (JObject)user["user"]["g"];
                game["cp"] = BaseOf((int)user["user"]["i"]);
                game["oi"] = new JArray(world["occupations"]?.Where(o => (int)o["u"] == (int)user["user"]["i"]) ?? Enumerable.Empty<JToken>());
                foreach (JObject unit in game["u"] ?? new JArray())
                    Place(unit, (int)user["user"]["i"]);
            }

            Handle("recall-dispatch", request => SectorOrder(request, (game, x, y) =>
                UnitsAt(game, x, y).Where(u => (int?)u["ti"]?["o"] == OrderReinforcement).ToList().ForEach(u => ComeHome(game, u))));
            Handle("leave-sector", request => SectorOrder(request, (game, x, y) => UnitsAt(game, x, y).ToList().ForEach(u => ComeHome(game, u))));
            Handle("set-capital", request => SectorOrder(request, (game, x, y) =>
            {
                game["cp"]["x"] = x;
                game["cp"]["y"] = y;
            }));
            Handle("occupation-remove-tile", request => SectorOrder(request, (game, x, y) =>
            {
                UnitsAt(game, x, y).Where(u => (int?)u["ti"]?["o"] == OrderOccupation).ToList().ForEach(u => ComeHome(game, u));
                foreach (var tile in ((JArray)game["oi"]).Where(o => (int)o["ix"] == x && (int)o["iy"] == y).ToList())
                    tile.Remove();
                foreach (var colony in (game["co"] ?? new JArray()).Where(c => (int)c["x"] == x && (int)c["y"] == y).ToList())
                    colony.Remove();
            }));
            Handle("occupation-upgrade", request => SectorOrder(request, (game, x, y) =>
            {
                var order = request.Json["o"];
                var original = ((JArray)game["oi"]).FirstOrDefault(o => o["x"].Equals(order["ox"]) && o["y"].Equals(order["oy"]) && o["t"].Equals(order["r"])
                    && (int)o["bix"] <= x && x <= (int)o["bax"] && (int)o["biy"] <= y && y <= (int)o["bay"])
                    ?? throw new GameServerException(400, "no occupation to extend there");
                var tile = (JObject)original.DeepClone();
                tile["ix"] = tile["ax"] = x;
                tile["iy"] = tile["ay"] = y;
                ((JArray)game["oi"]).Add(tile);
                var owner = world["positions"].FirstOrDefault(p => (int)p["x"] == x && (int)p["y"] == y);
                ((JArray)(game["co"] ?? (game["co"] = new JArray()))).Add(new JObject
                {
                    ["i"] = owner?["u"] ?? 0, ["l"] = original["l"], ["x"] = x, ["y"] = y, ["e"] = (long)(Now / 1000) + (long)world["fixSeconds"]
                });
            }));
        }

        private delegate void SectorAction(JObject game, int x, int y);

        /// <summary>An order about the sector at the request's place; refused when it changes nothing.</summary>
        private JToken SectorOrder(GameRequest request, SectorAction action)
        {
            var game = GameData(request);
            var before = game.ToString();
            action(game, (int)request.Json["o"]["x"], (int)request.Json["o"]["y"]);
            if (game.ToString() == before)
                throw new GameServerException(400, "nothing to do there");
            return new JObject { ["g"] = game };
        }

        private static System.Collections.Generic.IEnumerable<JObject> UnitsAt(JObject game, int x, int y) =>
            (game["u"] ?? new JArray()).OfType<JObject>().Where(u => (int?)u["d"]?["x"] == x && (int?)u["d"]?["y"] == y);

        /// <summary>The base of a user: where its capital stands, its name and social id.</summary>
        private JObject BaseOf(int userId)
        {
            var user = Users.FirstOrDefault(u => (int)u["user"]["i"] == userId);
            var position = Position(userId);
            var capital = user?["user"]["g"]["cp"];
            return new JObject
            {
                ["u"] = userId,
                ["n"] = user?["user"]["s"]["n"],
                ["s"] = user?["user"]["s"]["i"],
                ["x"] = capital?["x"] ?? position?["x"] ?? 0,
                ["y"] = capital?["y"] ?? position?["y"] ?? 0
            };
        }

        /// <summary>Gives the unit where it goes and comes from, and whether its target is in its owner's alliance.</summary>
        private void Place(JObject unit, int ownerId)
        {
            var owner = Users.First(u => (int)u["user"]["i"] == ownerId);
            var target = Users.FirstOrDefault(u => (int)u["user"]["i"] == (int?)unit["u"]);
            var destination = BaseOf((int?)unit["u"] ?? 0);
            unit["d"] = new JObject
            {
                ["x"] = destination["x"], ["y"] = destination["y"], ["c"] = target != null, ["l"] = target?["user"]["g"]["l"] ?? 0, ["b"] = destination
            };
            unit["b"] = BaseOf(ownerId);
            unit["al"] = target != null && (string)target["user"]["g"]["an"] == (string)owner["user"]["g"]["an"];
        }
    }
}
