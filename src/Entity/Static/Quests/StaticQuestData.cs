using System.Runtime.Serialization;

namespace Manager.Entity.Static.Quests
{
    /// <summary>
    /// Static data for quests.
    /// </summary>
    [DataContract]
    public class StaticQuestData
    {
    }
}
