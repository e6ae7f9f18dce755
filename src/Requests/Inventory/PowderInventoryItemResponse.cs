/*
 * Powder response wrapping its result item under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class PowderInventoryItemResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public PowderInventoryItemResponseItem Item { get; set; }
	}
}
