/*
 * Quest start payload holding the quest id under "i", the chosen general ids under "g", and a flag
 * under "a" for auto-filling generals.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.Tavern
{
	[DataContract]
	public class GeneralsTavernStartQuestRequestItem
	{
		[DataMember(Name = "i")]
		public int QuestId { get; set; }

		[DataMember(Name = "g")]
		public List<int> GeneralIds { get; set; }

		[DataMember(Name = "a")]
		public bool AutoFillGenerals { get; set; }
	}
}
