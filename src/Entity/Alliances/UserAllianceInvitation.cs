/*
 * Invitation as seen by the user, holding the inviting alliance, the inviter's user ID and the
 * date.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
	[DataContract]
	public class UserAllianceInvitation
	{
		[DataMember(Name = "i")] public int AllianceId { get; set; }

		[DataMember(Name = "u")] public int InviterUserId { get; set; }

		[DataMember(Name = "d")] public double Date { get; set; }
	}
}
