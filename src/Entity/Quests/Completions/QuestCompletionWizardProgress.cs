/*
 * A wizard progress condition of a quest, counting completed wizard quests against the total.
 */
namespace Manager.Entity.Quests.Completions
{
	using System;
	using global::System.Runtime.Serialization;

	[DataContract]
	[Serializable]
	public class QuestCompletionWizardProgress
	{
		[DataMember(Name = "c")]
		public int WizardQuestsCompleted { get; set; }

		[DataMember(Name = "t")]
		public int WizardQuestsTotal { get; set; }
	}
}
