/*
 * Result of one hit on a tower monster, holding the kill flag, monster ID, damage dealt and the
 * general used; GetKilledMonstersByUser filters these entries by Killed.
 */
using Manager.Entity.Users.Troops;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.GeneralsTower
{
    [DataContract]
	
	
    public class MonsterHitInfo
    {
        [DataMember(Name = "k")] public bool Killed { get; set; }
        [DataMember(Name = "m")] public int MonsterId { get; set; }
        [DataMember(Name = "d")] public double Damage { get; set; }
        [DataMember(Name = "g")] public UserMilitaryDataGeneral GeneralUsed { get; set; }
    }
}
