/*
 * Repository of the account records, registered for IAccountRepository.
 */
using Manager.Services.Repositories.Interface;

namespace Manager.Services.Repositories
{
    public class AccountRepository : IAccountRepository
    {
    }
}
