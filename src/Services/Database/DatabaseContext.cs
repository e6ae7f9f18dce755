/*
 * The local database's tables, as a write sees them.
 */
namespace Manager.Services.Database
{
    public class DatabaseContext
    {
        public DatabaseTable<DatabaseOptions> Options { get; } = new DatabaseTable<DatabaseOptions> { new DatabaseOptions() };

        public DatabaseTable<LocalMessage> Messages { get; } = new DatabaseTable<LocalMessage>();
    }
}
