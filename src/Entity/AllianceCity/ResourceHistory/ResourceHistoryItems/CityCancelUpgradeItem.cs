/*
 * Detail for a history entry that cancels a city upgrade, storing the level it returns to.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems
{
	[DataContract]
	public class CityCancelUpgradeItem
	{
		[DataMember(Name = "l")]
		public int ToLevel { get; set; }
	}
}
