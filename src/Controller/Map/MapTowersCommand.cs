/*
 * Answers the map window's towers tab from the game server for the current account: the towers of
 * a map box (GeoNotes.GetMapTowers, answered as MapNotes.GetMapTowers, with the map's centre kept
 * as Location.Eric), a tower owner's info, the account's own locations with all its units there
 * and the histories, its position, the units in an own location, mutations (with mobilizers or
 * antigen energy) and resources sent from a tower. Answers that go out under the request's own
 * name are told apart by their body; a refused mutation is answered with no units.
 */
using System;
using System.Collections.Generic;
using Manager.Core.Notifications.Core;
using Manager.Dependency;
using Manager.Entity.Location;
using Manager.Entity.Location.World;
using Manager.Entity.Units;
using Manager.Model.Core;
using Manager.Model.Entity;
using Manager.Requests.Locations;
using Manager.Requests.Towers;
using Manager.Services.Connection.GameServer;
using Manager.Services.Core;
using PureMVC.Interfaces;

namespace Manager.Controller.Map
{
    public class MapTowersCommand : BaseRequestResponseCommand
    {
        private static GameServerClient Client => DependencyResolver.Resolve<GameServerClient>();

        protected override void InternalExecute(INotification notification)
        {
            var account = Contexts.Current.Account.Current.Model;
            if (account == null)
                return;
            try
            {
                switch (notification.Name)
                {
                    case GeoNotes.GetMapTowers:
                        var towers = Client.Send<MapTowersResponse>("map/towers", (MapTowerQueryVO)notification.Body, account);
                        if (towers.Centre != null)
                            Location.Eric = new Location { LocationGameData = new LocationGameData { MapPos = towers.Centre } };
                        SendNotification(MapNotes.GetMapTowers, towers.Towers ?? new List<LocationNote>());
                        break;
                    case WorldNotes.GetTowerInfo:
                        SendNotification(UserNotes.GetTowerInfo,
                            Client.Send<MapTower.TowerOwner>("tower-info", new TowerRequest { OwnerId = (int)notification.Body }, account));
                        break;
                    case WorldNotes.GetOwnLocations when notification.Body is string:
                        Service.Location.LoadOwn(account.Id, locations => SendNotification(WorldNotes.GetOwnLocations, locations));
                        SendNotification(UserNotes.GetAllOwnTroops, Units(new TowerRequest { OwnUnits = true }, account));
                        SendHistories(Client.Send<TowerHistoryResponse>("tower-history", new TowerRequest(), account));
                        break;
                    case WorldNotes.GetLocationPosition when notification.Body is string:
                        var position = Client.Send<GetLocationPositionResponse>("location-position", new GetLocationPositionRequest { ID = account.UserId }, account);
                        SendNotification(WorldNotes.GetLocationPosition,
                            new LocationNote { SenderId = (string)notification.Body, Body = new MapTower { XPos = position.X, YPos = position.Y } });
                        break;
                    case WorldNotes.GetLocationUnitSelection:
                        var note = (LocationIdNote)notification.Body;
                        SendNotification(UserNotes.GetTroops, Units(new TowerRequest { LocationId = note.Body, OwnUnits = note.ShowOwnUnits }, account));
                        break;
                    case WorldNotes.MutateTroops when notification.Body is ChangeTroopsOfAntigenOrder:
                        var order = (ChangeTroopsOfAntigenOrder)notification.Body;
                        var mutated = Client.Send<TowerHistoryResponse>("mutate-troops", new TowerRequest
                        {
                            LocationId = order.Origin.LocationId,
                            UnitId = order.Origin.UnitId,
                            TypeNo = ((MutateUnitOrder)order.Order).ToTypeNo,
                            Count = int.Parse(notification.Type)
                        }, account);
                        SendNotification(WorldNotes.MutateTroops, mutated.Units ?? new List<Unit>());
                        SendHistories(mutated);
                        break;
                    case GeoNotes.UseAntigenEnergy:
                        var energy = (AntigenEnergyOrder)notification.Body;
                        var used = Client.Send<TowerHistoryResponse>("antigen-energy", new TowerRequest
                        {
                            LocationId = energy.TargetId,
                            OriginId = energy.OriginId,
                            Antigen = (int)energy.Order.AntigenId
                        }, account);
                        SendNotification(WorldNotes.MutateTroops, used.Units ?? new List<Unit>());
                        SendHistories(used);
                        break;
                    case WorldNotes.SendResources:
                        var transport = (ResourceOpOrder)notification.Body;
                        SendHistories(Client.Send<TowerHistoryResponse>("send-resources", new TowerRequest
                        {
                            LocationId = transport.TargetId,
                            OriginId = transport.OriginId,
                            Crystal = transport.Order.Crystal,
                            Material = transport.Order.Resource
                        }, account));
                        break;
                }
            }
            catch (Exception ex)
            {
                Log(ex);
                account.AddError(ex.Message);
                // A refused mutation ends the order like its answer.
                if (notification.Body is ChangeTroopsOfAntigenOrder || notification.Body is AntigenEnergyOrder)
                    SendNotification(WorldNotes.MutateTroops, new List<Unit>());
            }
        }

        /// <summary>
        /// The units that the request names; the account takes its mobilizer skill and science
        /// from the answer.
        /// </summary>
        private static List<Unit> Units(TowerRequest request, AccountItem account)
        {
            var answer = Client.Send<LocationUnitsResponse>("location-units", request, account);
            account.Country = answer.Country ?? account.Country;
            account.Science = answer.Science ?? account.Science;
            return answer.Units ?? new List<Unit>();
        }

        private void SendHistories(TowerHistoryResponse answer)
        {
            SendNotification(GeoNotes.GetAntigenMutations, answer.Mutations ?? new List<AntigenMutation>());
            SendNotification(WorldNotes.GetResourceTransfer, answer.Transfers ?? new List<ResourceTransfer>());
        }
    }
}
