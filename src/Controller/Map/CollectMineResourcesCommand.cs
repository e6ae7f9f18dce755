/*
 * Collects the resources of the current account's own location that the map window hands on
 * (MAP_TAB_OWN_LOCATIONS_GET_RESOURCES): the game server moves them to the account, which takes
 * its new amounts, and ACCOUNT_STATSED_CHANGED follows with the account's id.
 */
using System;
using Manager.Common;
using Manager.Dependency;
using Manager.Entity;
using Manager.Entity.Location;
using Manager.Model.Core;
using Manager.Requests.Locations;
using Manager.Services.Connection.GameServer;
using PureMVC.Interfaces;

namespace Manager.Controller.Map
{
    public class CollectMineResourcesCommand : BaseRequestResponseCommand
    {
        protected override void InternalExecute(INotification notification)
        {
            var location = notification.Body as Location;
            var account = Contexts.Current.Account.Current.Model;
            if (location == null || account == null)
                return;
            try
            {
                account.Resources = DependencyResolver.Resolve<GameServerClient>()
                    .Send<Resources>("collect-mine-resources", new CollectMineResourcesRequest(location.Id), account);
                SendNotification(NotifcationID.ACCOUNT_STATSED_CHANGED, account.ID);
            }
            catch (Exception ex)
            {
                Log(ex);
                account.AddError(ex.Message);
            }
        }
    }
}
