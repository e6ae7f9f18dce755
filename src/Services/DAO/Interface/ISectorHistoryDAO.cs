/*
 * Data access of the local sectorhistory records; DependencyResolver maps it to SectorHistoryDAO.
 */
namespace Manager.Services.DAO.Interface
{
    public interface ISectorHistoryDAO
    {
    }
}
