/*
 * Removal response wrapping its result item under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class RemoveInventoryItemResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public RemoveInventoryItemResponseItem Item { get; set; }
	}
}
