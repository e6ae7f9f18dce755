/*
 * Repository of the settings records; DependencyResolver maps it to SettingsRepository.
 */
namespace Manager.Services.Repositories.Interface
{
    public interface ISettingsRepository
    {
    }
}
