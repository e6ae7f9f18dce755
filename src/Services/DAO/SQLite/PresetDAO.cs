/*
 * Data access of the local preset records, registered for IPresetDAO.
 */
using Manager.Services.DAO.Interface;

namespace Manager.Services.DAO.SQLite
{
    public class PresetDAO : IPresetDAO
    {
    }
}
