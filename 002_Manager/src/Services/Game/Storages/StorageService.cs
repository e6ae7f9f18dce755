/*
 * The account's storage harvesting: the caravans that are free to go are its harvesters.
 */
using Manager.Model.Entity;

namespace Manager.Services.Game.Storages
{
    public class StorageService : IStorageService
    {
        public int GetAvailableHarvesters(AccountItem account)
        {
            return account.FreeCaravansCount;
        }
    }
}
