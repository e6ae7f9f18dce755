/*
 * Holds one integer, the maximum demanded won monster level, under wire name "m".
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionGeneralsMonster
	{
		[DataMember(Name = "m")]
		public int MaxDemandedWonMonsterLevel { get; set; }
	}
}
