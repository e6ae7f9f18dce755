/*
 * Acceleration response returning a UserTavernQuestData record under key "o".
 */
using Manager.Entity.Generals.Tavern;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.Tavern
{
	[DataContract]
	public class GeneralsTavernAccelerateQuestResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public UserTavernQuestData Item { get; set; }

	}
}
