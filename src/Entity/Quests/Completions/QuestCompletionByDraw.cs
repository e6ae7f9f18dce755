/*
 * A draw condition of a quest that pairs a SotId with a PartId, stored as data contract members
 * without logic.
 */
namespace Manager.Entity.Quests.Completions
{
    using System;
    using global::System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class QuestCompletionByDraw
    {
        [DataMember(Name = "i")]
        public int SotId { get; set; }

        [DataMember(Name = "l")]
        public int PartId { get; set; }
    }
}
