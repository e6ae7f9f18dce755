/*
 * A troops condition of a quest: a required count set against a built count. It holds a single
 * TroopsTypeId, a TroopsTypeIds list and a StrictTypeMatch flag, and nothing in this class
 * compares them.
 */
namespace Manager.Entity.Quests.Completions
{
    using System;
    using System.Collections.Generic;
    using global::System.Runtime.Serialization;

    [DataContract]
    [Serializable]
    public class QuestCompletionByTroops
    {
        [DataMember(Name = "i")]
        public int TroopsTypeId
        { get; set; }

        [DataMember(Name = "r")]
        public int CountRequired
        { get; set; }

        [DataMember(Name = "b")]
        public int CountBuilt
        { get; set; }

        [DataMember(Name = "s")]
        public bool StrictTypeMatch
        { get; set; }

        [DataMember(Name = "t")]
        public List<int> TroopsTypeIds { get; set; }
    }
}
