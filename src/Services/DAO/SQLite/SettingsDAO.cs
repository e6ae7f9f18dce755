/*
 * Data access of the local settings records, registered for ISettingsDAO.
 */
using Manager.Services.DAO.Interface;

namespace Manager.Services.DAO.SQLite
{
    public class SettingsDAO : ISettingsDAO
    {
    }
}
