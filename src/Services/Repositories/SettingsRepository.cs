/*
 * Repository of the settings records, registered for ISettingsRepository.
 */
using Manager.Services.Repositories.Interface;

namespace Manager.Services.Repositories
{
    public class SettingsRepository : ISettingsRepository
    {
    }
}
