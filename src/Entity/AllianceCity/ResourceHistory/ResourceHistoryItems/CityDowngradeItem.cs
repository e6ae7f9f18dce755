/*
 * Detail for a history entry that downgrades a city, storing the level it started from.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems
{
	[DataContract]
	public class CityDowngradeItem
	{
		[DataMember(Name = "l")]
		public int FromLevel { get; set; }
	}
}
