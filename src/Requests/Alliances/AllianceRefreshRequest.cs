/*
 * Request contract pairing an alliance id with a revision, both set by its only constructor and
 * serialized under i and r.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceRefreshRequest
	{
		[DataMember(Name = "i")]
		public int AllianceId { get; set; }

		[DataMember(Name = "r")]
		public int Revision { get; set; }

		public AllianceRefreshRequest(int allianceId, int revision)
		{
			this.AllianceId = allianceId;
			this.Revision = revision;
		}
	}
}
