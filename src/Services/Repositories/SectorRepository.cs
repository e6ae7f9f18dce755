/*
 * Repository of the sector records, registered for ISectorRepository.
 */
using Manager.Services.Repositories.Interface;

namespace Manager.Services.Repositories
{
    public class SectorRepository : ISectorRepository
    {
    }
}
