/*
 * Unseal result holding the item id under "i" and the base attack and defense bonuses, both
 * doubles, under "a" and "d".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class UnsealInventoryItemResponseItem
	{
		[DataMember(Name = "i")]
		public int Id { get; set; }

		[DataMember(Name = "a")]
		public double BaseAttackBonus { get; set; }

		[DataMember(Name = "d")]
		public double BaseDefenseBonus { get; set; }
	}
}
