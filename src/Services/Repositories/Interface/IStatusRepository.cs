/*
 * Repository of the status records; DependencyResolver maps it to StatusRepository.
 */
namespace Manager.Services.Repositories.Interface
{
    public interface IStatusRepository
    {
    }
}
