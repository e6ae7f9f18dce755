using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Achievements part of the static data.
    /// </summary>
    [DataContract]
    public class StaticAchievementData
    {
    }
}
