using System.Collections.Generic;
using Manager.Entity.Scene.Types.Info;
using Manager.Model.Entity;

namespace Manager.Services.Game.Troops
{
    using Manager.Entity.Users.Troops;

    /// <summary>
    /// Сервис для фильтрации войск по различным критериям
    /// Поддерживает фильтрацию по видам, ID и VO объектам
    /// </summary>
    public interface ITroopsFilterService
    {
        /// <summary>
        /// Фильтрация войск по видам
        /// </summary>
        Troops FilterTroops(Troops troops, List<TroopsKindId> kinds);

        /// <summary>
        /// Фильтрация войск по видам
        /// </summary>
        Troops FilterTroops(Troops troops, TroopsKindId troopsKindId);

        /// <summary>
        /// Фильтрация войск по ID
        /// </summary>
        Troops FilterTroops(Troops troops, IEnumerable<int> troopsIds);

        /// <summary>
        /// Фильтрация войск по VO объектам
        /// </summary>
        Troops FilterTroops(Troops troops, IEnumerable<TroopsVO> troopsVOList);

        /// <summary>
        /// Фильтрация войск по VO с ограничением максимального количества
        /// </summary>
        Troops FilterTroops(Troops troops, IEnumerable<TroopsVO> troopsVOList, bool isMaxCountTroops, int maxCountTroops);

        /// <summary>
        /// Фильтрация войск по VO с ограничениями максимального и минимального количества
        /// </summary>
        Troops FilterTroops(Troops sourceTroops, IEnumerable<TroopsVO> troopsVOList, bool isMaxCountTroops, int maxCountTroops,
            bool isMinCountTroops, int minCountTroops);
    }
}
