/*
 * Response to an item activation, carrying the ActivateItemResponse result under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class ActivateBlackMarketItemResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public ActivateItemResponse Item { get; set; }
	}
}
