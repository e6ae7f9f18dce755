/*
 * Data access of the local sectorhistory records, registered for ISectorHistoryDAO.
 */
using Manager.Services.DAO.Interface;

namespace Manager.Services.DAO.SQLite
{
    public class SectorHistoryDAO : ISectorHistoryDAO
    {
    }
}
