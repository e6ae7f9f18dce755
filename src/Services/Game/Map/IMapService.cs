using System;
using System.Collections.Generic;
using System.Drawing;
using Manager.Entity.Map;
using Manager.Entity.Units;
using Manager.Entity.Users.Troops;

namespace Manager.Services.Game.Map
{
    public interface IMapService
    {
        /// <summary>
        /// Расчёт прямоугольника для карты
        /// </summary>
        MapRect GetMapRect(MapPos coor);

        /// <summary>
        /// Определение множетсва секторов для карты
        /// </summary>
        List<List<MapPos>> GetMapPosCollection(MapPos coor, int distance);

        /// <summary>
        /// The base that stands at a place on the map, null where none is known.
        /// </summary>
        Base GetBase(int x, int y);

        /// <summary>
        /// Moves the base to where its owner's sector stands now.
        /// </summary>
        void RefreshBaseCoordinates(Base value);

        /// <summary>
        /// Shows the place on the map, then calls back.
        /// </summary>
        void FocusOnPoint(int x, int y, Action callback);

        /// <summary>
        /// Opens the send-troops window from the source base to the destination with the order chosen.
        /// </summary>
        void InfoWindowShowTroops(TroopsOrderId order, Base source, Base destination, Point point);

        /// <summary>
        /// The id of the account's troops that stand at the target; none when it has none there.
        /// </summary>
        long? GetTroopsId(Manager.Model.Entity.AccountItem account, int targetId);
    }
}
