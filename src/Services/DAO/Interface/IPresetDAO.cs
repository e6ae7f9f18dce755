/*
 * Data access of the local preset records; DependencyResolver maps it to PresetDAO.
 */
namespace Manager.Services.DAO.Interface
{
    public interface IPresetDAO
    {
    }
}
