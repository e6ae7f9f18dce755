/*
 * Request and response contracts for granting an alliance activity bonus. The request constructor
 * wraps the day history in an item object, so the history is nested under o and then b. The
 * response adds no fields to BaseResponse.
 */
using Manager.Entity.Alliances.ActivityData;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceActivityManagerGiveBonusRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public AllianceActivityManagerGiveBonusRequestItem Item { get; set; }

		public AllianceActivityManagerGiveBonusRequest(AllianceActivityDayHistory allianceActivityDayHistory)
		{
			Item = new AllianceActivityManagerGiveBonusRequestItem
			{
				AllianceActivityDayHistory = allianceActivityDayHistory
			};
		}
	}

	[DataContract]
	public class AllianceActivityManagerGiveBonusRequestItem
	{
		[DataMember(Name = "b")]
		public AllianceActivityDayHistory AllianceActivityDayHistory { get; set; }
	}

	[DataContract]
	public class AllianceActivityManagerGiveBonusResponse : BaseResponse
	{
	}
}
