/*
 * The maintenance jobs of the local database: pruning old messages (None), and the conversion to
 * and from a System.Data table file.
 */
namespace Manager.Enums
{
    public enum EManageDatabaseFunction
    {
        None,
        ConvertDatabaseToSystemDataTable,
        ConvertSystemDataTableToDatabase
    }
}
