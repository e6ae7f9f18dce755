/*
 * Tavern quest acceleration request, with its quest id and price payload under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.Tavern
{
	[DataContract]
	public class GeneralsTavernAccelerateQuestRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public GeneralsTavernAccelerateQuestRequestItem Item { get; set; }
	}
}
