/*
 * One selectable bonus slot holding a list of QuestBonuses entries, a dynamic flag and a flag to
 * skip strategy units calculation; Quest and QuestState both keep lists of these.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Quests.Data
{
	[Serializable, DataContract]
	public class SelectableBonusSlot
	{
		[DataMember(Name = "d")]
		public bool IsDynamic { get; set; }

		[DataMember(Name = "l")]
		public List<QuestBonuses> Bonuses { get; set; }

		[DataMember(Name = "s")]
		public bool SkipStrategyUnitsCalc { get; set; }
	}
}
