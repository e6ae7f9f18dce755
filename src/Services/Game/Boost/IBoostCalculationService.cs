using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
using System.Collections.Generic;

namespace Manager.Services.Game.Boost
{
    public interface IBoostCalculationService
    {
        /// <summary>
        /// Применить ускорение к заказам
        /// </summary>
        void BoostOrders(AccountItem account, List<TroopsOrder> orders, double totalSeconds);

        /// <summary>
        /// Рассчитать количество секунд для буста очереди войск
        /// </summary>
        /// <param name="boostObjectId">ID объекта для буста (-1 для всех объектов)</param>
        /// <param name="account">Аккаунт</param>
        /// <returns>Количество секунд для буста очереди</returns>
        double CalculateTroopsQueueSeconds(int boostObjectId, AccountItem account);
    }
}
