using Manager.Model.Entity;

namespace Manager.Services.Game.Locations
{
    public interface ILocationService
    {
        /// <summary>
        /// Получить количество складов (задачу 5322)
        /// </summary>
        int GetBasicStoragesCount();

        /// <summary>
        /// Можно ли заказать выгрузку в класть шахты, если все шахты заняты (значит можно отправить на шахту с складом)
        /// </summary>
        int GetCurrentMaxLocationCount(AccountItem account, bool value);
    }
}
