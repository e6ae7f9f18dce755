/*
 * Serializable description of an inventory item given as a quest bonus, carrying its tier,
 * rareness, group and sealed flag under one-letter keys.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Quests.Data
{
    [DataContract]
    public class InventoryItemQuestBonus
    {
        [DataMember(Name = "t")]
        public int Tier { get; set; }

        [DataMember(Name = "r")]
        public int Rareness { get; set; }

        [DataMember(Name = "g")]
        public int Group { get; set; }

        [DataMember(Name = "s")]
        public bool IsSealed { get; set; }
    }
}
