/*
 * Data access of the local status records, registered for IStatusDAO.
 */
using Manager.Services.DAO.Interface;

namespace Manager.Services.DAO.SQLite
{
    public class StatusDAO : IStatusDAO
    {
    }
}
