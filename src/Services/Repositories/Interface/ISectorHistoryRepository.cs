/*
 * Repository of the sectorhistory records; DependencyResolver maps it to SectorHistoryRepository.
 */
namespace Manager.Services.Repositories.Interface
{
    public interface ISectorHistoryRepository
    {
    }
}
