/*
 * Alliance event entry keyed by an event type string, with an active flag and a score range from
 * MinScores to MaxScores.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Events
{
	[DataContract]
	public class AllianceEventsPosition
	{
		[DataMember(Name = "t")] public string EventType { get; set; }
		[DataMember(Name = "a")] public bool IsActive { get; set; }
		[DataMember(Name = "l")] public int MinScores { get; set; }
		[DataMember(Name = "h")] public int MaxScores { get; set; }
	}
}
