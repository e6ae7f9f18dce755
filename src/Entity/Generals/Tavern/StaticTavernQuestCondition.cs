/*
 * Static pool for one tavern quest condition: the lists of general rarities, ranks and types the
 * condition may be drawn from.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.Tavern
{
	[DataContract]
	public class StaticTavernQuestCondition
	{
		[DataMember(Name = "r")]
		public List<int> PossibleGeneralsRarities { get; set; }

		[DataMember(Name = "s")]
		public List<int> PossibleGeneralsRanks { get; set; }

		[DataMember(Name = "t")]
		public List<int> PossibleGeneralsTypes { get; set; }
	}
}
