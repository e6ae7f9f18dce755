/*
 * Data contract with a single flag, ShowOnLogin, stored under wire name "s".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionByFirstDeposit
	{
		[DataMember(Name = "s")]
		public bool ShowOnLogin { get; set; }
	}
}
