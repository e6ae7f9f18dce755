/*
 * Removal result returning an item id under key "i".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class RemoveInventoryItemResponseItem
	{
		[DataMember(Name = "i")]
		public int ID { get; set; }
	}
}
