/*
 * Repository of the status records, registered for IStatusRepository.
 */
using Manager.Services.Repositories.Interface;

namespace Manager.Services.Repositories
{
    public class StatusRepository : IStatusRepository
    {
    }
}
