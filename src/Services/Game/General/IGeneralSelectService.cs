using System.Collections.Generic;
using Manager.Entity.Generals;
using Manager.Entity.Generals.Enums;
using Manager.Model.Entity;
using Manager.Entity.Users;
using Manager.Entity.Users.Troops;
using Manager.Entity.Generals.Tavern;

namespace Manager.Services.Game.General
{
    public enum GeneralTypeDisabledReason
    {
        /// <summary>
        /// Нет ошибки
        /// </summary>
        NONE,
        /// <summary>
        /// Разблокировка ГА
        /// </summary>
        UNBLOCK,
        /// <summary>
        /// Низкий уровень башни (для миссий маневренности)
        /// </summary>
        BLOCKED_REASON_LOW_TOWER_LEVEL,
        /// <summary>
        /// Генерал уже ходит
        /// </summary>
        BLOCKED_REASON_MOVING_NOW,
        /// <summary>
        /// Нет попыток
        /// </summary>
        BLOCKED_REASON_NO_ATTEMPTS,
        /// <summary>
        /// Нет доступных Генералов для выполнения данного вида работ
        /// </summary>
        NO_GENERALS_BY_RARITY,
        /// <summary>
        /// У пользователя нет ГА такого типа
        /// </summary>
        NO_GENERALS_BY_TYPE
    }

    public interface IGeneralSelectService
    {
        /// <summary>
        /// Выбрать лучшего генерала для грабежа по типу генерала
        /// </summary>
        UserGeneralInfo SelectBestGeneralForRobberyByType(AccountItem account, GeneralTypeIdEnum typeId);

        /// <summary>
        /// Выбрать генерала для атаки монстров
        /// </summary>
        /// <param name="account">Аккаунт с монастырем монстров с нужным уровнем.</param>
        /// <returns>Генерал с нужной ходкой и минимизационный болезням.</returns>
        UserGeneralInfo SelectGeneralToMosterAttack(AccountItem account);

        /// <summary>
        /// Получить рекомендованного генерала
        /// </summary>
        UserGeneralInfo GetRecommendedGeneral(List<UserGeneralInfo> validGenerals, GeneralRarityEnum minRarity);

        /// <summary>
        /// Создание коллекции типов генералов.
        /// </summary>
        List<GeneralTypeData> CreateGeneralTypesCollection(AccountItem account, int monsterId);

        /// <summary>
        /// Генерал доступен к использованию с указанным типом ГА.
        /// </summary>
        List<GeneralTypeIdEnum> AvailableToObjectWithGeneralTypeId(AccountItem account, BaseNote baseNote, TroopsOrderId orderId);

        /// <summary>
        /// Выбрать лучших генералов для таверны. (8396)
        /// </summary>
        List<TavernGeneralInfo> SelectBestTavernGenerals(AccountItem account, UserTavernQuestData quest);
    }
}
