/*
 * The user's outgoing join request, holding the target alliance ID and the request date.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
	[DataContract]
	public class UserAllianceRequest
	{
		[DataMember(Name = "i")] public int AllianceId { get; set; }

		[DataMember(Name = "d")] public double Date { get; set; }
	}
}
