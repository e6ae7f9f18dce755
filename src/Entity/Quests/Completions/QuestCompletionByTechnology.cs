/*
 * A technology condition of a quest, naming a technology by SotId together with a level, without
 * checks.
 */
namespace Manager.Entity.Quests.Completions
{
    using System;
    using global::System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class QuestCompletionByTechnology
    {
        [DataMember(Name = "i")]
        public int SotId
        { get; set; }

        [DataMember(Name = "l")]
        public int Level
        { get; set; }
    }
}
