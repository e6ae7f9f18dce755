/*
 * Data contract holding a single int, MemberIds, under the key "u".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Diplomacy
{
    [DataContract]
	
	
    public class EnemyAllianceItem
    {
        [DataMember(Name = "u")] public int MemberIds { get; set; }
    }
}
