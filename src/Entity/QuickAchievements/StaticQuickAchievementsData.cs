using System.Runtime.Serialization;

namespace Manager.Entity.QuickAchievements
{
    /// <summary>
    /// Quick achievements part of the static data.
    /// </summary>
    [DataContract]
    public class StaticQuickAchievementsData
    {
    }
}
