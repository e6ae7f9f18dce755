/*
 * Data access of the local status records; DependencyResolver maps it to StatusDAO.
 */
namespace Manager.Services.DAO.Interface
{
    public interface IStatusDAO
    {
    }
}
