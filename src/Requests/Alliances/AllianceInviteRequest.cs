/*
 * Request contract whose constructor sets a user id, an alliance id and a revision, serialized
 * under keys o, i and r.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceInviteRequest
	{
		[DataMember(Name="o")] public int UserId { get; set; }

		[DataMember(Name="i")] public int AllianceId { get; set; }

		[DataMember(Name="r")] public int Revision { get; set; }

		public AllianceInviteRequest(int userId, int allianceId, int revision)
		{
			this.UserId = userId;
			this.AllianceId = allianceId;
			this.Revision = revision;
		}
	}
}
