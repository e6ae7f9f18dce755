/*
 * Detail for a history entry that upgrades a city technology, storing the technology type id and
 * the target level.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems
{
	[DataContract]
	public class CityTechnologyUpgradeItem
	{
		[DataMember(Name = "t")]
		public int TechnologyTypeId { get; set; }

		[DataMember(Name = "l")]
		public int ToLevel { get; set; }
	}
}
