/*
 * Groups global events for delivery: a teaser list of upcoming events and separate lists of
 * upcoming generals events, active generals events and cashback events, each under a short key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.GlobalEvent {

	[DataContract]
	public class GlobalEventsData {
  		[DataMember( Name = "uge" )]
  		public UpcomingEventsData.TeaserData UpcomingEvents { get; set; }

  		[DataMember( Name = "ug" )]
  		public List<Manager.Entity.GlobalEvent.GlobalEvent> UpcomingGeneralsEvents { get; set; }

  		[DataMember( Name = "age" )]
  		public List<Manager.Entity.GlobalEvent.GlobalEvent> ActiveGeneralsEvents { get; set; }

		[DataMember( Name = "cb" )]
		public List<Manager.Entity.GlobalEvent.GlobalEvent> CashBacksEvents { get; set; }
	}
}
