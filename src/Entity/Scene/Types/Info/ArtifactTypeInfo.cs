/*
 * Describes one artifact kind as a flat record that is read and written through data-contract
 * serialization. Each property carries a short Name, so the stored text holds those keys rather
 * than the C# names. Renaming a property is harmless, but changing a Name stops saved data from
 * loading into it. Most effects are single doubles, while the mining bonus and the selling price
 * use Resources and so can differ per resource.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class ArtifactTypeInfo
    {
        [DataMember(Name = "k")]
        public Int32 KindID { get; set; }

        [DataMember(Name = "l")]
        public double Level { get; set; }

        [DataMember(Name = "r")]
        public Int32 Rareness { get; set; }

        [DataMember(Name = "d")]
        public Int32 ActiveDays { get; set; }

        [DataMember(Name = "c")]
        public double IssueCost { get; set; }

        /// <summary>
        /// Left null when the key "at" is missing from the input, since the property has no
        /// initializer.
        /// </summary>
        [DataMember(Name = "at")]
        public List<Int32> AffectedTypes { get; set; }

        [DataMember(Name = "ab")]
        public double AttackBonus { get; set; }

        [DataMember(Name = "db")]
        public double DefenseBonus { get; set; }

        [DataMember(Name = "rb")]
        public double IntelligenceBonus { get; set; }

        [DataMember(Name = "mv")]
        public double MovementSpeedBonus { get; set; }

        [DataMember(Name = "cb")]
        public double ConstructionSpeedBonus { get; set; }

        [DataMember(Name = "pp")]
        public double PriceBonus { get; set; }

        [DataMember(Name = "cc")]
        public double CarryingCapacityBonus { get; set; }

        [DataMember(Name = "tb")]
        public double TechResearchSpeedBonus { get; set; }

        [DataMember(Name = "sb")]
        public double SectorDefenseBonus { get; set; }

        [DataMember(Name = "ib")]
        public double SectorIntelligenceDefenseBonus { get; set; }

        [DataMember(Name = "xb")]
        public Resources ResourcesMiningBonus { get; set; }

        [DataMember(Name = "yb")]
        public double ResourcesConsumptionBonus { get; set; }

        /// <summary>
        /// One production rate for all resources.
        /// </summary>
        [DataMember(Name = "rp")]
        public double PropIncrRateResourcesProd { get; set; }

        [DataMember(Name = "p")]
        public Resources SellingPrice { get; set; }
    }
}
