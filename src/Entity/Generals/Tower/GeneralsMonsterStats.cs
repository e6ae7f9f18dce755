/*
 * Settings for one custom tower monster: its level, its element, and whether that element is
 * randomized.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.Tower
{
	[DataContract]
	public class GeneralsMonsterStats
	{
        [DataMember(Name = "l")]
		public int Level { get; set; }

		[DataMember(Name = "r")]
		public bool RandomizeElement { get; set; }

		[DataMember(Name = "e")]
		public int Element { get; set; }
	}
}
