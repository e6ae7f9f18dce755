/*
 * Request contract with a period and a count of alliances to request, under keys p and c.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class GetAlliancesRequest
	{
		[DataMember(Name = "p")]
		public int Period { get; set; }

		[DataMember(Name = "c")]
		public int ItemsCountAlliancesToRequest { get; set; }
	}
}
