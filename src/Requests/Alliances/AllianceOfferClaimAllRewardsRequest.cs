/*
 * Empty request contract; it serializes with no fields at all.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceOfferClaimAllRewardsRequest
	{
	}
}
