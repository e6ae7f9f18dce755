/*
 * Request to unseal an inventory item; the constructor wraps the given id in the payload under
 * "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class UnsealInventoryItemRequest : BaseRequest
	{
		public UnsealInventoryItemRequest(int id)
		{
			Item = new UnsealInventoryItemRequestItem
			{
				Id = id
			};
		}

		[DataMember(Name = "o")]
		public UnsealInventoryItemRequestItem Item { get; set; }
	}
}
