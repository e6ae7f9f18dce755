/*
 * Data access of the local sector records; DependencyResolver maps it to SectorDAO.
 */
namespace Manager.Services.DAO.Interface
{
    public interface ISectorDAO
    {
    }
}
