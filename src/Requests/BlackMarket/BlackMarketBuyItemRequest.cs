/*
 * Request to buy a black market item, with the purchase payload nested under key "o".
 */
using System.Runtime.Serialization;


namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class BlackMarketBuyItemRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public BlackMarketBuyItemRequestItem Item { get; set; }
	}
}
