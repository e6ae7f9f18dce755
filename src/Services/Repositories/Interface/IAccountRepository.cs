/*
 * Repository of the account records; DependencyResolver maps it to AccountRepository.
 */
namespace Manager.Services.Repositories.Interface
{
    public interface IAccountRepository
    {
    }
}
