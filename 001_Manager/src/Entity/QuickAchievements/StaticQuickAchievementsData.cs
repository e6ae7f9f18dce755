using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.QuickAchievements
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class StaticQuickAchievementsData
    {

    }
}
