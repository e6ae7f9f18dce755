/*
 * Integer stat set of type id, rarity, element, rank, awakening level and level; Rank uses the
 * two-letter wire name "kg" while the others use one letter.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Data.GuaranteedReward.Stats
{
	[DataContract]
	public class GeneralStats
	{
		[DataMember(Name = "t")]
		public int TypeId { get; set; }

		[DataMember(Name = "r")]
		public int Rarity { get; set; }

		[DataMember(Name = "e")]
		public int Element { get; set; }

		[DataMember(Name = "kg")]
		public int Rank { get; set; }

		[DataMember(Name = "a")]
		public int AwakeningLevel { get; set; }

		[DataMember(Name = "l")]
		public int Level { get; set; }
	}
}
