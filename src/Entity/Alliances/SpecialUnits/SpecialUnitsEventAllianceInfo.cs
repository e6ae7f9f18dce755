/*
 * Alliance state in one special units event period: an enabled flag, each user's points, and two
 * integer requirements, one for opening steps and one for reward hiring resources.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.SpecialUnits
{
	[DataContract]
	public class SpecialUnitsEventAllianceInfo
	{
		[DataMember(Name = "i")] public int EventPeriodId { get; set; }
		[DataMember(Name = "e")] public bool Enabled { get; set; }
		[DataMember(Name = "u")] public List<SpecialUnitsEventUserPointsItem> UserPoints { get; set; }
		[DataMember(Name = "r")] public int StepsOpeningRequirements { get; set; }
		[DataMember(Name = "p")] public int RewardHiringResourceRequirement { get; set; }
	}
}
