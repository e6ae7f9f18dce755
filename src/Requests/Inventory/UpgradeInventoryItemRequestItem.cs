/*
 * Upgrade payload holding the item id under key "i".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class UpgradeInventoryItemRequestItem
	{
		[DataMember(Name = "i")]
		public int ID { get; set; }
	}
}
