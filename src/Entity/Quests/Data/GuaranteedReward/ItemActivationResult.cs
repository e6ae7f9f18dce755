/*
 * Wrapper holding one GeneralStats object, nested under wire name "g"; it is null unless set.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Manager.Entity.Quests.Data.GuaranteedReward.Stats;

namespace Manager.Entity.Quests.Data.GuaranteedReward
{
	[DataContract]
	public class ItemActivationResult
	{
		[DataMember(Name = "g")]
		public GeneralStats GeneralStats { get; set; }
	}
}
