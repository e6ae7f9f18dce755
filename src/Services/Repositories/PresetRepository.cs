/*
 * Repository of the preset records, registered for IPresetRepository.
 */
using Manager.Services.Repositories.Interface;

namespace Manager.Services.Repositories
{
    public class PresetRepository : IPresetRepository
    {
    }
}
