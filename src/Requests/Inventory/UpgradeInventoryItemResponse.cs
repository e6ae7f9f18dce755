/*
 * Upgrade response wrapping its result item under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class UpgradeInventoryItemResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public UpgradeInventoryItemResponseItem Item { get; set; }
	}
}
