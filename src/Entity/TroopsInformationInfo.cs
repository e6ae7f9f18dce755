using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity
{
    /// <summary>
    /// One unit of a game as the send-troops window shows it: its code, the research that raises
    /// it, its bonuses by research level, and whether it attacks (and defends) from the sector (1)
    /// or from the bunker (2).
    /// </summary>
    [DataContract]
    public class TroopsInformationInfo
    {
        [DataMember(Name = "i")]
        public string Id { get; set; }

        [DataMember(Name = "r")]
        public int ResearchType { get; set; }

        [DataMember(Name = "ab")]
        public List<double> AttackBonus { get; set; }

        [DataMember(Name = "d1")]
        public List<double> Def1Bonus { get; set; }

        [DataMember(Name = "d2")]
        public List<double> Def2Bonus { get; set; }

        [DataMember(Name = "d3")]
        public List<double> Def3Bonus { get; set; }

        [DataMember(Name = "at")]
        public int AttackType { get; set; }

        [DataMember(Name = "dt")]
        public int DefType { get; set; }
    }
}
