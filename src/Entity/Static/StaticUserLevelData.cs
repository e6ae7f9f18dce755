using System.Web;
using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Static user level data.
    /// </summary>
    [DataContract]
    public class StaticUserLevelData
    {
        /// <summary>
        /// Each level up will add that number of gold to user account.
        /// </summary>
        [DataMember(Name = "g")]
        public int GoldMoneyForLevelUp { get; set; }
     
        /// <summary>
        /// Points required to learn new technology.
        /// </summary>
        [DataMember(Name = "t")]
        public int TechnologyLearnedPoints { get; set; }

        /// <summary>
        /// Points required to learn new technology with known drawings.
        /// </summary>
        [DataMember(Name = "td")]
        public int TechnologyWithDrawingsLearnedPoints { get; set; }

        /// <summary>
        /// Points required to upgrade technology.
        /// </summary>
        [DataMember(Name = "tu")]
        public int TechnologyUpgradePoints { get; set; }

        /// <summary>
        /// Points required to build new functional building.
        /// </summary>
        [DataMember(Name = "bf")]
        public int BuildingFunctionalPoints { get; set; }

        /// <summary>
        /// Points required to upgrade functional building.
        /// </summary>
        [DataMember(Name = "bfu")]
        public int BuildingFunctionalUpgradePoints { get; set; }
    }
}
