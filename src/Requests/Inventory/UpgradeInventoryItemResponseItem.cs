/*
 * Upgrade result holding the dust amount under "d" and the construction finish time under "t",
 * both as doubles.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Inventory
{
	[DataContract]
	public class UpgradeInventoryItemResponseItem
	{
		[DataMember(Name = "d")]
		public double DustAmount { get; set; }

		[DataMember(Name = "t")]
		public double ConstructionFinishTime { get; set; }
	}
}
