using Manager.Model.Entity;

namespace Manager.Services.Game.Storages
{
    public interface IStorageService
    {
        /// <summary>
        /// Получить количество доступных харвестеров
        /// </summary>
        int GetAvailableHarvesters(AccountItem account);
    }
}
