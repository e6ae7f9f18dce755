/*
 * The actual requirement a user's tavern quest sets: one rarity, one rank and one type, each
 * stored as an integer.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.Tavern
{
	[DataContract]
	public class UserTavernQuestCondition
	{
		[DataMember(Name = "r")]
		public int GeneralRarity { get; set; }

		[DataMember(Name = "s")]
		public int GeneralRank { get; set; }

		[DataMember(Name = "t")]
		public int GeneralType { get; set; }
	}
}
