/*
 * Request to remove all expired items, carrying no payload fields of its own.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class RemoveAllExpiredItemsRequest : BaseRequest
	{
	}
}
