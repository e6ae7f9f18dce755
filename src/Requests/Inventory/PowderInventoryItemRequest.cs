/*
 * Request to powder an inventory item; the constructor wraps the given id in the payload under
 * "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class PowderInventoryItemRequest : BaseRequest
	{
		public PowderInventoryItemRequest(int id)
		{
			Item = new PowderInventoryItemRequestItem
			{
				ID = id
			};
		}

		[DataMember(Name = "o")]
		public PowderInventoryItemRequestItem Item { get; set; }
	}
}
