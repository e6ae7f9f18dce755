/*
 * Request to close a tavern quest, with the quest id sent bare under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.Tavern
{
	[DataContract]
	public class GeneralsTavernCloseQuestRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public int QuestId { get; set; }
	}
}
