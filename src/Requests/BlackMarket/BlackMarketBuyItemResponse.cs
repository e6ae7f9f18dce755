/*
 * Response to a purchase, with no members beyond BaseResponse.
 */
using System.Runtime.Serialization;


namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class BlackMarketBuyItemResponse : BaseResponse
	{
	}
}
