/*
 * Repository of the sector records; DependencyResolver maps it to SectorRepository.
 */
namespace Manager.Services.Repositories.Interface
{
    public interface ISectorRepository
    {
    }
}
