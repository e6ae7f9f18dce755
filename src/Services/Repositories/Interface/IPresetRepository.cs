/*
 * Repository of the preset records; DependencyResolver maps it to PresetRepository.
 */
namespace Manager.Services.Repositories.Interface
{
    public interface IPresetRepository
    {
    }
}
