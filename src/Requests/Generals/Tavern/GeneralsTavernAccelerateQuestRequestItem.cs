/*
 * Acceleration payload holding the quest id under "i" and the Resources price under "g".
 */
using Manager.Entity;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.Tavern
{
	[DataContract]
	public class GeneralsTavernAccelerateQuestRequestItem
	{
		[DataMember(Name = "i")]
		public int QuestId { get; set; }

		[DataMember(Name = "g")]
		public Resources Price { get; set; }
	}
}
