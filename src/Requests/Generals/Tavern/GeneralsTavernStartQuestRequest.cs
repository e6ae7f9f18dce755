/*
 * Request to start a tavern quest, with its payload nested under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.Tavern
{
	[DataContract]
	public class GeneralsTavernStartQuestRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public GeneralsTavernStartQuestRequestItem Item { get; set; }
	}
}
