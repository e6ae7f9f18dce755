/*
 * CollectionDataContract makes this list of global events serialize as a plain list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.GlobalEvent;

namespace Manager.Entity.GlobalEvent.UpcomingEventsData {
	[CollectionDataContract]
	public class TeaserData : List< Manager.Entity.GlobalEvent.GlobalEvent > {
	}
}
