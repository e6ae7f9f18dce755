/*
 * A scheduled event of a given type id, with its current period and special units data under the
 * keys t, p and s.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.GlobalEvent.ScheduledEventsData {
	[DataContract]
	public class ScheduledEvent {

  		[DataMember( Name = "t" )]
  		public int TypeId { get; set; }

  		[DataMember( Name = "p" )]
  		public ScheduledEventsData.Data.ScheduledEventPeriod CurrentPeriod { get; set; }

		[DataMember( Name = "s" )]
		public ScheduledEventsData.Data.ScheduledEventSpecialUnitsData SpecialUnitsData { get; set; }

	}
}
