/*
 * Wraps the alliance's special units event entries, one SpecialUnitsEventAllianceInfo per list
 * item.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.SpecialUnits
{
	[DataContract]
	public class SpecialUnitsEventAllianceData
	{
		[DataMember(Name = "a")] public List<SpecialUnitsEventAllianceInfo> EventInfos { get; set; }
	}
}
