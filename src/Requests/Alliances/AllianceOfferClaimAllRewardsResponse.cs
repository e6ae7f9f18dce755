/*
 * Response contract returning a single user prize under key p.
 */
using Manager.Entity.Ratings;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceOfferClaimAllRewardsResponse
	{
		[DataMember(Name = "p")]
		public UserPrize Prize { get; set; }
	}
}
