/*
 * Extends the alliance refresh response, so the alliance data under key d comes with it, and adds
 * an item under o holding the invitation and member records.
 */
using Manager.Entity.Alliances.Membership;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceInviteResponse : AllianceRefreshResponse
	{
		[DataMember(Name = "o")]
		public AllianceInviteResponseItem Item { get; set; }
	}

	[DataContract]
	public class AllianceInviteResponseItem
	{
		[DataMember(Name = "i")]
		public AllianceInvitation Invitation { get; set; }

		[DataMember(Name = "m")]
		public AllianceMember Member { get; set; }
	}
}
