/*
 * The locations of the game's map for the map's tabs, from the game server: the places around a
 * position (with their distance from it and whether the account occupies them), the account's
 * own locations (kept as its castles) and alliance city, and the account's own position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Common;
using Manager.Dependency;
using Manager.Entity.Location;
using Manager.Entity.Map;
using Manager.Model.Core;
using Manager.Model.Entity;
using Manager.Model.Services;
using Manager.Requests.Locations;
using Manager.Requests.Map;
using Manager.Services.Connection.GameServer;

namespace Manager.Services.Core
{
    public class MapLocationService
    {
        private static GameServerClient Client => DependencyResolver.Resolve<GameServerClient>();

        private static AccountItem Account(int accountId) => MainService.Instance.AccountService.GetAccountByID(accountId);

        /// <summary>
        /// Asks for every map position within the radius of the coordinate.
        /// </summary>
        public void LoadAround(int accountId, MapPos coordinate, int radius, Action<ResultEventArgs<List<LocationNote>>> callback)
        {
            var account = Account(accountId);
            var notes = new List<LocationNote>();
            if (account != null && coordinate != null)
            {
                var positions = Enumerable.Range(-radius, 2 * radius + 1)
                    .SelectMany(dx => Enumerable.Range(-radius, 2 * radius + 1).Select(dy => new MapPos { X = coordinate.X + dx, Y = coordinate.Y + dy }))
                    .ToList();
                notes = Client.Send<MapResponse>("map/locations", new MapRequest { Coordinate = positions }, account)?.Locations ?? notes;
                foreach (var note in notes)
                {
                    note.Distance = CoreUtility.MapDistance(coordinate, note.MapPos);
                    note.Own = note.OccupantUserId == account.UserId;
                }
                CoreCache.Current.TroopsItem = account;
            }
            callback(new ResultEventArgs<List<LocationNote>>(notes));
        }

        public void LoadOwn(int accountId, Action<List<Location>> callback)
        {
            callback(LoadOwn(accountId));
        }

        public void LoadOwnAllianceCity(int accountId, Action<List<Location>> callback)
        {
            callback(LoadOwn(accountId).Where(l => l.Type == LocationType.Own_Alliance_City).ToList());
        }

        private static List<Location> LoadOwn(int accountId)
        {
            var account = Account(accountId);
            if (account == null)
                return new List<Location>();
            return account.Castles = Client.Send<GetOwnLocationsResponse>("own-locations", new GetOwnLocationsRequest(), account)?.Locations ?? new List<Location>();
        }

        /// <summary>
        /// The account's own position on the map becomes its main location.
        /// </summary>
        public void UpdateMainLocation(AccountItem account)
        {
            var position = Client.Send<GetLocationPositionResponse>("location-position", new GetLocationPositionRequest { ID = account.UserId }, account);
            account.MainLocation = new Location
            {
                ID = account.UserId,
                LocationGameData = new LocationGameData { MapPos = new MapPos { X = position.X, Y = position.Y } }
            };
        }
    }
}
