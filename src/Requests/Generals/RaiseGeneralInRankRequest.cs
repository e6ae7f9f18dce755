/*
 * Request for the first rank-raise variant, with its payload nested under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class RaiseGeneralInRankRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public RaiseGeneralInRankRequestItem Item { get; set; }
	}
}
