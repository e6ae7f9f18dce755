/*
 * Holds the alliance's diplomatic statuses toward other alliances as a serializable sequence.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Diplomacy
{
	[DataContract]
	public class AllianceDiplomacyData
	{
		[DataMember(Name = "s")] public IEnumerable<DiplomaticStatus> DiplomaticStatuses { get; set; }
	}
}
