/*
 * Request contract carrying an id under key c and a revision under key r.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances.AllianceCity
{
	[DataContract]
	public class GetAllianceCityRequest
	{
		[DataMember(Name = "c")]
		public int ID { get; set; }

		[DataMember(Name = "r")]
		public int Revision { get; set; }
	}
}
