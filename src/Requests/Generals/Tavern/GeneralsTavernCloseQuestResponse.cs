/*
 * Quest close response holding the prize under "o" and a date, stored as a double, under "n".
 */
using Manager.Entity.Ratings;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.Tavern
{
	[DataContract]
	public class GeneralsTavernCloseQuestResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public UserPrize Item { get; set; }

		[DataMember(Name = "n")]
		public double Date { get; set; }
	}
}
