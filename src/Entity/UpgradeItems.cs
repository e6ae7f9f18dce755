/*
 * Holds three integer upgrade counts, serialized under the short keys "i", "t" and "h".
 */
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class UpgradeItems
	{
		/// <summary>
		/// The wire key comes from Name, so renaming a property leaves the serialized format
		/// unchanged.
		/// </summary>
		[DataMember(Name = "i")]
		public int BuildingUpgrades { get; set; }

		[DataMember(Name = "t")]
		public int TechnologyUpgrades { get; set; }

		[DataMember(Name = "h")]
		public int TechnologyUpgradesHigherLevel { get; set; }
	}
}
