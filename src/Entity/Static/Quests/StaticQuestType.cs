using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Entity.Static.Quests
{
    /// <summary>
    /// Static description of quest type.
    /// </summary>
    [DataContract]
    public class StaticQuestType
    {
        /// <summary>
        /// Id of the stats.
        /// </summary>
        [DataMember(Name = "s")]
        public int StatsId { get; set; }
        /// <summary>
        /// List of levels for statQuest
        /// </summary>
        [DataMember(Name = "l")]
        public List<StatsQuestLevel> Levels { get; set; }
        /// <summary>
        /// Quest type name.
        /// </summary>
        [DataMember(Name = "n")]
        public DescriptionEntity Name { get; set; }
        /// <summary>
        /// Quest type introduction.
        /// </summary>
        [DataMember(Name = "i")]
        public DescriptionEntity Intro { get; set; }
        /// <summary>
        /// Quest type steps.
        /// </summary>
        [DataMember(Name = "t")]
        public DescriptionEntity Steps { get; set; }
        /// <summary>
        /// Quest category ID.
        /// </summary>
        [DataMember(Name = "k")]
        public int CategoryId { get; set; }
        /// <summary>
        /// Quest type description.
        /// </summary>
        [DataMember(Name = "d")]
        public DescriptionEntity Description { get; set; }
    }
}
