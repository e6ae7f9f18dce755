/*
 * The account's storage harvesting: the caravans that are free to go are its harvesters. The
 * locations around the current account, and the troops kept at them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Manager.Entity.Location;
using Manager.Model.Core;
using Manager.Model.Entity;
using Manager.Services.Core;

namespace Manager.Services.Game.Storages
{
    public class StorageService : IStorageService
    {
        public int GetAvailableHarvesters(AccountItem account)
        {
            return account.FreeCaravansCount;
        }

        private IList<LocationNote> _locations = new List<LocationNote>();

        public void GetLocations(Action<IList<LocationNote>> callback)
        {
            var account = Contexts.Current.Account.Current.Model;
            if (account == null)
                return;
            if (account.MainLocation == null)
                Service.Location.UpdateMainLocation(account);
            Service.Location.LoadAround(account.ID, account.MainLocation.Coordinate, 10, rs => callback(_locations = rs.Result));
        }

        public Manager.Entity.Users.Troops.Troops StorageTroopsInLocation(int x, int y, string uuid)
        {
            var location = _locations.FirstOrDefault(l => l.MapPos.X == x && l.MapPos.Y == y);
            Manager.Entity.Users.Troops.Troops troops = null;
            return location?.StorageTroops != null && location.StorageTroops.TryGetValue(uuid, out troops) ? troops : new Manager.Entity.Users.Troops.Troops();
        }
    }
}
