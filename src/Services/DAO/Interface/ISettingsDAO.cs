/*
 * Data access of the local settings records; DependencyResolver maps it to SettingsDAO.
 */
namespace Manager.Services.DAO.Interface
{
    public interface ISettingsDAO
    {
    }
}
