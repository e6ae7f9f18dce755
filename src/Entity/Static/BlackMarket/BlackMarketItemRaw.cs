using System.Runtime.Serialization;

namespace Manager.Entity.Static.BlackMarket
{
    /// <summary>
    /// A black market item as the static data describes it.
    /// </summary>
    [DataContract]
    public class BlackMarketItemRaw
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        /// <summary>
        /// Seconds an activated item lasts; 0 for items that do not expire.
        /// </summary>
        [DataMember(Name = "l")]
        public double LifeTime { get; set; }

        /// <summary>
        /// What the item does when used, e.g. "reset_general".
        /// </summary>
        [DataMember(Name = "a")]
        public string Action { get; set; }

        [DataMember(Name = "n")]
        public Manager.Entity.Scene.Types.Info.DescriptionEntity Name { get; set; }
    }
}
