/*
 * Payload naming which help request types to respond to, with the list serialized under key "t".
 */
using Manager.Entity.AllianceHelp;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.AllianceHelp
{
	[DataContract]
	public class AllianceHelpRespondAllRequestsRequestItem
	{
		[DataMember(Name = "t")]
		public List<AllianceHelpRequestTypeId> Types { get; set; }
	}
}
