/*
 * Unseal payload holding the item id under key "i".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class UnsealInventoryItemRequestItem
	{
		[DataMember(Name = "i")]
		public int Id { get; set; }
	}
}
