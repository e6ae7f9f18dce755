using Manager.Model.Entity;

namespace Manager.Services.Game.Storages
{
    public interface IStorageService
    {
        /// <summary>
        /// Получить количество доступных харвестеров
        /// </summary>
        int GetAvailableHarvesters(AccountItem account);

        /// <summary>
        /// The locations around the current account's position.
        /// </summary>
        void GetLocations(System.Action<System.Collections.Generic.IList<Manager.Entity.Location.LocationNote>> callback);

        /// <summary>
        /// The troops that the user keeps at the location at the position, as last loaded.
        /// </summary>
        Manager.Entity.Users.Troops.Troops StorageTroopsInLocation(int x, int y, string uuid);
    }
}
