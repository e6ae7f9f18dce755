/*
 * Extends the rating base response with this week's and last week's rating times as doubles, and
 * the rating items under t.
 */
using Manager.Requests.Ratings;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class GetAlliancesResponse : RatingBaseResponse
	{
		[DataMember(Name = "c")]
		public double ThisWeekRatingTime { get; set; }

		[DataMember(Name = "l")]
		public double LastWeekRatingTime { get; set; }

		[DataMember(Name = "t")]
		public RatingItemsProxy Rating { get; set; }
	}
}
