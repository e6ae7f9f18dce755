/*
 * Holds an alliance's resource history: a list of history items, the id of the last transaction
 * and a list of prototype ids, all serialized under one-letter keys.
 */
using Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory
{
	[DataContract]
	public class AllianceResourcesHistory
	{
		[DataMember(Name = "l")]
		public int LastTransactionId { get; set; }

		[DataMember(Name = "m")]
		public IEnumerable<HistoryItem> Items { get; set; }

		[DataMember(Name = "p")]
		public IEnumerable<int> PrototypeIds { get; set; }
	}
}
