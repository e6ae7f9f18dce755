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
    }
}
