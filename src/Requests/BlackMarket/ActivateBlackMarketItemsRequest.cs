/*
 * Batch activation request whose payload under "o" holds the list of entities.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class ActivateBlackMarketItemsRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public ActivateBlackMarketItemsRequestItem Item { get; set; }
	}
}
