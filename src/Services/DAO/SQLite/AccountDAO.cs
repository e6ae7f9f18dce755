/*
 * Data access of the local account records, registered for IAccountDAO.
 */
using Manager.Services.DAO.Interface;

namespace Manager.Services.DAO.SQLite
{
    public class AccountDAO : IAccountDAO
    {
    }
}
