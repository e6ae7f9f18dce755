/*
 * Links a PeriodicQuestData object with the points gathered so far, kept as a double under wire
 * name "b".
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Manager.Entity.Quests.PeriodicQuests;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionPeriodic
	{
		[DataMember(Name = "q")]
		public PeriodicQuestData QuestData { get; set; }

		[DataMember(Name = "b")]
		public double CurrentPoints { get; set; }
	}
}
