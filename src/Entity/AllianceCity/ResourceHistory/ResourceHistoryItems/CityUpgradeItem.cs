/*
 * Detail for a history entry that upgrades a city, storing the acting user's id and the target
 * level.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems
{
	[DataContract]
	public class CityUpgradeItem
	{
		[DataMember(Name = "u")]
		public int UserId { get; set; }

		[DataMember(Name = "l")]
		public int ToLevel { get; set; }
	}
}
