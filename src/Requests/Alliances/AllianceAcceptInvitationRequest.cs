/*
 * Request to accept an alliance invitation, with the alliance id sent bare under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceAcceptInvitationRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public int AllianceId { get; set; }
	}
}
