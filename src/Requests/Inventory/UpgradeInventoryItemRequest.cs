/*
 * Request to upgrade an inventory item; the constructor wraps the given id in the nested payload
 * under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class UpgradeInventoryItemRequest : BaseRequest
	{
		public UpgradeInventoryItemRequest(int id)
		{
			Item = new UpgradeInventoryItemRequestItem
			{
				ID = id
			};
		}

		[DataMember(Name = "o")]
		public UpgradeInventoryItemRequestItem Item { get; set; }
	}
}
