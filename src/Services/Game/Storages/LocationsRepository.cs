/*
 * The current account's own locations, from the game server.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Location;
using Manager.Model.Core;
using Manager.Services.Core;

namespace Manager.Services.Game.Storages
{
    public static class LocationsRepository
    {
        public static void GetOwnLocations(Action<List<Location>> callback)
        {
            var account = Contexts.Current.Account.Current.Model;
            if (account != null)
                Service.Location.LoadOwn(account.ID, callback);
        }
    }
}
