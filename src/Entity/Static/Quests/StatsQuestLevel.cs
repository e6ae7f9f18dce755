using System.Runtime.Serialization;

namespace Manager.Entity.Static.Quests
{
    /// <summary>
    /// Level data of stats quest
    /// </summary>
    [DataContract]
    public class StatsQuestLevel
    {
        /// <summary>
        /// ID of the prototype
        /// </summary>
        [DataMember(Name = "p")]
        public int PrototypeId { get; set; }

        /// <summary>
        /// Required value of stat for current level
        /// </summary>
        [DataMember(Name = "r")]
        public double RequiredValue { get; set; }
    }
}
