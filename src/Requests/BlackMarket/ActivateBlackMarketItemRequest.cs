/*
 * Request that activates a black market item; its constructor passes each argument unchanged into
 * the entity serialized under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class ActivateBlackMarketItemRequest : BaseRequest
	{
		public ActivateBlackMarketItemRequest(int id, bool activateAll = false, int count = 1, bool? autoRenew = null)
		{
			Item = new ActivateBlackMarketItemRequestEntity(id, activateAll, count, autoRenew);
		}

		[DataMember(Name = "o")]
		public ActivateBlackMarketItemRequestEntity Item { get; set; }
	}
}
