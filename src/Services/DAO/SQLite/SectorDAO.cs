/*
 * Data access of the local sector records, registered for ISectorDAO.
 */
using Manager.Services.DAO.Interface;

namespace Manager.Services.DAO.SQLite
{
    public class SectorDAO : ISectorDAO
    {
    }
}
