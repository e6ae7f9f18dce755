/*
 * Data access of the local account records; DependencyResolver maps it to AccountDAO.
 */
namespace Manager.Services.DAO.Interface
{
    public interface IAccountDAO
    {
    }
}
