using Manager.Entity;
using Manager.Requests;

namespace Manager.Model
{
    /// <summary>
    /// The application's model: the game database is the static data of the game server.
    /// </summary>
    public class AppModel
    {
        public static AppModel Instance { get; } = new AppModel();

        public StaticDataResponse GameDatabase => StaticDataManager.Data;
    }
}
