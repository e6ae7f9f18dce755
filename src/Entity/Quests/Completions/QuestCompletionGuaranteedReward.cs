/*
 * Tracks a guaranteed-drop setup: the item to activate, the activation count that earns the drop,
 * the current run of activations, and a nested ItemActivationResult under wire name "r".
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Manager.Entity.Quests.Data.GuaranteedReward;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionGuaranteedReward
	{
		[DataMember(Name = "i")]
		public int ItemToActivate { get; set; }

		[DataMember(Name = "c")]
		public int ActivationsToGetGuaranteedDrop { get; set; }

		[DataMember(Name = "a")]
		public int ActivationsInRow { get; set; }

		[DataMember(Name = "r")]
		public ItemActivationResult ForcedActivationResult { get; set; }
	}
}
