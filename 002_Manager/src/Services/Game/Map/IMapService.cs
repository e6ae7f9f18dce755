using System.Collections.Generic;
using Manager.Entity.Map;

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
        /// The id of the account's troops that stand at the target; none when it has none there.
        /// </summary>
        long? GetTroopsId(Manager.Model.Entity.AccountItem account, int targetId);
    }
}
