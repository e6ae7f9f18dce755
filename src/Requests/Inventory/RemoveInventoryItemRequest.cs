/*
 * Request to remove an inventory item; the constructor wraps the given id in the payload under
 * "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class RemoveInventoryItemRequest : BaseRequest
	{
		public RemoveInventoryItemRequest(int id)
		{
			Item = new RemoveInventoryItemRequestItem
			{
				ID = id
			};
		}

		[DataMember(Name = "o")]
		public RemoveInventoryItemRequestItem Item { get; set; }
	}
}
