/*
 * Holds daily quest settings deserialized by data contract and looks up a quest type's localized
 * name by its ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Manager.Entity.Static.Quests;

namespace Manager.Entity.Static
{
	[DataContract]
	public class StaticDailyQuestData {

		[DataMember(Name = "r")]
		public int RefreshesNumberPerDay { get; set; }

		[DataMember(Name = "m")]
		public int MaximumClosedQuests { get; set; }

		[DataMember(Name = "d")]
		public Double RefreshDelayHours { get; set; }

		[DataMember(Name = "t")]
		public List<DailyQuestType> DailyQuestTypes { get; set; }

		public string GetNameTypeQuestByTypeId(int id) {
			// Returns the first type whose ID matches; with no match the result is an empty
			// string.
			foreach (DailyQuestType t in DailyQuestTypes) {
				if (t.ID == id) {
					return t.NameLocalized;
				}
			}
			return string.Empty;
		}
	}
}
