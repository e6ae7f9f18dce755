/*
 * Response to declining an invitation, carrying nothing beyond what BaseResponse holds.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceDeclineInvitationResponse : BaseResponse
	{
	}
}
