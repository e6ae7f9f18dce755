/*
 * Removal payload holding the item id under key "i".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class RemoveInventoryItemRequestItem
	{
		[DataMember(Name = "i")]
		public int ID { get; set; }
	}
}
