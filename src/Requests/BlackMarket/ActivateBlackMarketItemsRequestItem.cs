/*
 * Payload for batch activation: a list of single-item activation entities serialized under key
 * "i".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class ActivateBlackMarketItemsRequestItem
	{
		[DataMember(Name = "i")]
		public List<ActivateBlackMarketItemRequestEntity> Items { get; set; }
	}
}
