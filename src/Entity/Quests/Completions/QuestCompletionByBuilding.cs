/*
 * A building condition of a quest: a building type given by SotId and level, with the count
 * required and the count built so far, stored without checks.
 */
namespace Manager.Entity.Quests.Completions
{
    using System;
    using global::System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class QuestCompletionByBuilding
    {
        [DataMember(Name = "i")]
        public int SotId
        { get; set; }

        [DataMember(Name = "l")]
        public int Level
        { get; set; }

        [DataMember(Name = "r")]
        public int CountRequired
        { get; set; }

        [DataMember(Name = "b")]
        public int CountBuilt
        { get; set; }
    }
}
