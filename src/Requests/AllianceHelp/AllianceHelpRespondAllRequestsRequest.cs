/*
 * Request whose payload, serialized under key "o", lists the help request types to respond to.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.AllianceHelp
{
	[DataContract]
	public class AllianceHelpRespondAllRequestsRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public AllianceHelpRespondAllRequestsRequestItem Item { get; set; }
	}
}
