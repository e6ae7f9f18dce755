/*
 * Repository of the sectorhistory records, registered for ISectorHistoryRepository.
 */
using Manager.Services.Repositories.Interface;

namespace Manager.Services.Repositories
{
    public class SectorHistoryRepository : ISectorHistoryRepository
    {
    }
}
