/*
 * Powder result holding D under key "d" and a time, stored as a double, under "t".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class PowderInventoryItemResponseItem
	{
		[DataMember(Name = "d")]
		public int D { get; set; }

		[DataMember(Name = "t")]
		public double Time { get; set; }
	}
}
