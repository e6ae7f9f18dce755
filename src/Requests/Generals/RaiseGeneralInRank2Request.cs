/*
 * Request for the second rank-raise variant, with its payload under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class RaiseGeneralInRank2Request :  BaseRequest
	{
		[DataMember(Name = "o")]
		public RaiseGeneralInRank2RequestItem Item { get; set; }
	}
}
