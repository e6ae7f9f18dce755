/*
 * One row of the monster level table: the monster's hit points, the experience given to the
 * general, and an integer type.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.Monster
{
	[DataContract]
	public class MonsterLevelInfo
	{
		
		[DataMember(Name = "h")]
		public int MonsterHitPoints { get; set; }
		
		[DataMember(Name = "e")]
		public int GeneralExperience { get; set; }

		[DataMember(Name = "t")]
		public int Type { get; set; }
	}
}
