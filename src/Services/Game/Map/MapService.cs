/*
 * The map as the game server's notes give it to the selected account: the bases stand where their
 * owners' sectors are. There is no map view: focusing on a place calls back at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Manager.Dependency;
using Manager.Entity.Map;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;
using Manager.Model.Senders;
using Manager.Requests.Units;
using Manager.Services.Accounts;
using Manager.Services.Connection.GameServer;
using Manager.View.Attacks;

namespace Manager.Services.Game.Map
{
    public class MapService : IMapService
    {
        /// <summary>
        /// The rectangle of the sector and its neighbours.
        /// </summary>
        public MapRect GetMapRect(MapPos coor)
        {
            var sectors = GetMapPosCollection(coor, 1);
            return new MapRect { Min = sectors.First().First(), Max = sectors.Last().Last() };
        }

        /// <summary>
        /// The account's unit that went to the target, none when it has none there.
        /// </summary>
        public long? GetTroopsId(Model.Entity.AccountItem account, int targetId)
        {
            return account.Units?.FirstOrDefault(u => u.TargetUserID == targetId)?.Id;
        }

        /// <summary>
        /// The rows of sectors up to the distance from the sector.
        /// </summary>
        public List<List<MapPos>> GetMapPosCollection(MapPos coor, int distance)
        {
            return Enumerable.Range(coor.Y - distance, 2 * distance + 1)
                .Select(y => Enumerable.Range(coor.X - distance, 2 * distance + 1).Select(x => new MapPos { X = x, Y = y }).ToList()).ToList();
        }

        private static List<Base> Bases()
        {
            var account = DependencyResolver.Resolve<IAccountsService>().SelectedAccount;
            return DependencyResolver.Resolve<GameServerClient>().Send<GetUserNotesResponse>("user-notes", null, account).UserNotes
                .Select(n => new Base { UserId = n.ID, X = n.MapPos.X, Y = n.MapPos.Y }).ToList();
        }

        public Base GetBase(int x, int y)
        {
            return Bases().FirstOrDefault(b => b.X == x && b.Y == y);
        }

        public void RefreshBaseCoordinates(Base value)
        {
            var now = Bases().FirstOrDefault(b => b.UserId == value.UserId);
            if (now == null)
                return;
            value.X = now.X;
            value.Y = now.Y;
        }

        public void FocusOnPoint(int x, int y, Action callback)
        {
            callback();
        }

        /// <summary>
        /// Opens the send window for the account whose base is the source (the selected account
        /// when there is no source).
        /// </summary>
        public void InfoWindowShowTroops(TroopsOrderId order, Base source, Base destination, Point point)
        {
            var accounts = DependencyResolver.Resolve<IAccountsService>();
            var account = accounts.Accounts.FirstOrDefault(a => a.UserId == source?.UserId) ?? accounts.SelectedAccount;
            new SendTroopsForm
            {
                SelectedAccount = account,
                LoadParameters = new SendTroopsFormSender { SocialID = account.SocialProfileID, TargetUserID = destination?.UserId ?? 0, TroopsOrderId = order }
            }.Show();
        }
    }
}
