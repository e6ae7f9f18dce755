/*
 * Two small contracts for scheduled events: the current period's id with its start and finish
 * times stored as doubles, and an index into a special units pool.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.GlobalEvent.ScheduledEventsData.Data {
    [DataContract]
	public class ScheduledEventPeriod {
  		[DataMember( Name = "i" )]
  		public int PeriodId { get; set; }

  		[DataMember( Name = "f" )]
  		public double CurrentEventFinishTime { get; set; }

  		 [DataMember( Name = "s" )]
          public double CurrentEventStartTime { get; set; }
	}

	[DataContract]
	public class ScheduledEventSpecialUnitsData {
		[DataMember( Name = "i" )]
		public int UnitsPoolIndex { get; set; }
	}
}
