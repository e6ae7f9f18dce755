/*
 * Declares data-contract types for black market messages, each member serialized under a
 * one-letter key set by its DataMember name. Renaming a C# property leaves the wire format
 * unchanged, while changing a Name breaks it. Several types carry no members and serialize as
 * empty objects; others nest types such as UserPrize, Resources and ActivateItemResponse.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using Manager.Entity.Ratings;

using Map = System.Collections.Generic.Dictionary<string, string>;

using Enums = Manager.Entity.Static.BlackMarket.Enums;

using HeroesData = System.Collections.Generic.Dictionary<string, string>;
using Manager.Entity.Scene.Objects;
using Manager.Requests.BlackMarket;

namespace Manager.Entity.Static.BlackMarket
{
    [DataContract]
    public class ResearcherData
    {
        [DataMember(Name = "d")]
        public double Duration { get; set; }
    }

    [DataContract]
    public class AbTestData
    {
        /// <summary>
        /// Defaults to -1, also before deserialization, so that a message without the "i" key leaves
        /// AbTestGroupId at -1.
        /// </summary>
        private int _abTestGroupId = -1;

        [DataMember(Name = "i")]
        public int AbTestGroupId
        {
            get { return _abTestGroupId; }
            set { _abTestGroupId = value; }
        }

        /// <summary>
        /// DataContractSerializer builds the object without running constructors or field
        /// initializers, so this hook is what actually puts -1 in place; without it, a missing key
        /// would leave 0.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            _abTestGroupId = -1;
        }
    }

    [DataContract]
    public class AdditionalRaidLocationData
    {
        [DataMember(Name = "k")]
        public int KindId { get; set; }

        [DataMember(Name = "c")]
        public int Count { get; set; }
    }

    /// <summary>
    /// Declares no members, so it serializes as an empty object and any incoming keys are ignored.
    /// </summary>
    [DataContract]
    public class AllianceCityTeleportData
    {
    }

    [DataContract]
    public class BlackMarketCancelUnitData
    {
    }

    [DataContract]
    public class BlackMarketConstructionPointsData
    {
        [DataMember(Name="a")]
        public int ConstructionPoints { get; set; }
    }

    [DataContract]
    public class BlackMarketDiscardSkillsData
    {
    }

    [DataContract]
    public class BlackMarketHiddenReconData
    {
    }

    [DataContract]
    public class BlackMarketPackData
    {
        [DataMember(Name="t")]
        public Enums.BlackMarketPackType PackType { get; set; }

        [DataMember(Name="c")]
        public int ItemCount { get; set; }
    }

    [DataContract]
    public class BlackMarketResetDailyData
    {
        [DataMember(Name="k")]
        public int DailyQuestKind { get; set; }
    }

    [DataContract]
    public class BlueLightBonusData
    {
        [DataMember(Name="p")]
        public UserPrize Prize { get; set; }

        [DataMember(Name="c")]
        public int PriceCrystals { get; set; }
    }

    [DataContract]
    public class BuyBlackMarketItemResponse
    {
        [DataMember(Name = "p")]
        public Resources Price { get; set; }

        [DataMember(Name="r")]
        public ActivateItemResponse ActivationResult { get; set; }
    }

    [DataContract]
    public class ChestActivationResult
    {
        /// <summary>
        /// Gems stays null when the "g" key is absent, since nothing creates the list.
        /// </summary>
        [DataMember(Name = "g")]
        public List<GeoSceneObject> Gems { get; set; }
    }

    [DataContract]
    public class CollectibleThemedItem
    {
        /// <summary>
        /// Keys here differ from the property names' initials: ItemWeight reads "s" and Count reads
        /// "p", so match the Name values, not the property names, against the wire data.
        /// </summary>
        [DataMember(Name = "s")]
        public int ItemWeight { get; set; }

        [DataMember(Name = "p")]
        public int Count { get; set; }
    }
}
