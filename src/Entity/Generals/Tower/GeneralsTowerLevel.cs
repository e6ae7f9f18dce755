/*
 * One floor of the tower: how many casual monsters it has, plus a list of custom monster settings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.Tower
{
	[DataContract]
	public class GeneralsTowerLevel
	{
        [DataMember(Name = "g")]
		public int CasualMonstersCount { get; set; }

        [DataMember(Name = "c")]
		public List<GeneralsMonsterStats> CustomMonsters { get; set; }
	}
}
