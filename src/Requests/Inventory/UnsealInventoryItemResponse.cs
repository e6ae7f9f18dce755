/*
 * Unseal response wrapping its result item under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class UnsealInventoryItemResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public UnsealInventoryItemResponseItem Item { get; set; }
	}
}
