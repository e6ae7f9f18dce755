/*
 * One entry in an alliance's resource history. It carries a transaction id, an AllianceResources
 * amount, a time value and a canceled flag. Seven optional detail objects follow, each typed for a
 * different event: city upgrade, downgrade, upgrade cancel, technology upgrade, quest bonus,
 * resource purchase or mission bonus.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems
{
    [DataContract]
    public class HistoryItem
    {
        [DataMember(Name = "i")]
        public int TransactionId { get; set; }

        [DataMember(Name = "r")]
        public AllianceResources Resources { get; set; }

        [DataMember(Name = "t")]
        public double Time { get; set; }

        [DataMember(Name = "s")]
        public bool Canceled { get; set; }

        /// <summary>
        /// Each detail object is a separate nullable property, and the detail keys use two letters
        /// starting with "i". Readers should check each property for null rather than assume one is
        /// set.
        /// </summary>
        [DataMember(Name = "iu")]
        public CityUpgradeItem CityUpgrade { get; set; }

        [DataMember(Name = "id")]
        public CityDowngradeItem CityDowngrade { get; set; }

        [DataMember(Name = "ic")]
        public CityCancelUpgradeItem CityCancelUpgrade { get; set; }

        [DataMember(Name = "it")]
        public CityTechnologyUpgradeItem CityTechnologyUpgrade { get; set; }

        [DataMember(Name = "ib")]
        public QuestBonusObtainItem QuestBonusObtain { get; set; }

        [DataMember(Name = "ir")]
        public ResourcesBuyItem ResourcesBuy { get; set; }

        [DataMember(Name = "im")]
        public MissionBonusObtainItem MissionBonusObtain { get; set; }
    }
}
