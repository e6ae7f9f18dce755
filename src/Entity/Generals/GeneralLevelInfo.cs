/*
 * Stats for one general level: experience needed for the next level, crit chance, attack power, an
 * awakening flag and a list of skill powers, under one-letter keys.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals {

	[DataContract]
	public class GeneralLevelInfo {
        // EXP To get to next level
  		[DataMember( Name = "e" )]
        public int GeneralExperienceNeededForNextLevel { get; set; }

        [DataMember(Name = "c")]
        public int CritChance { get; set; }

        [DataMember( Name = "a" )]
  		public int AttackPower { get; set; }
		
  		[DataMember( Name = "w" )]
  		public bool NeedsAwakening { get; set; }
		
  		[DataMember( Name = "p" )]
  		public List<double> SkillPowers { get; set; }
	}
}
