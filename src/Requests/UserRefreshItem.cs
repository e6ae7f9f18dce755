using Manager.Entity.Map;
using Manager.Entity.Units;
using Manager.Entity.Units.Payloads;
using Manager.Entity.Users.Troops;
using System.Runtime.Serialization;

namespace Manager.Requests
{
    /// <summary>
    /// One outgoing march as sent in a refresh: troops or a trade caravan, its owner and its
    /// target.
    /// </summary>
    [DataContract]
    public class UserRefreshItem
    {
        /// <summary>
        /// Данные о войсках в походе
        /// </summary>
        [DataMember(Name = "ti")]
        public TroopsPayload TroopsPayload { get; set; }

        /// <summary>
        /// Данные о торговом караване в походе
        /// </summary>
        [DataMember(Name = "di")]
        public TradingPayload TradingPayload { get; set; }

        /// <summary>
        /// Идентификатор владельца поха.
        /// </summary>
        [DataMember(Name = "o")]
        public int OwnerUserID { get; set; }

        /// <summary>
        /// Идентификатор цели похода.
        /// </summary>
        [DataMember(Name = "t")]
        public int TargetUserID { get; set; }

        /// <summary>
        /// Идентификатор типа цели похода
        /// </summary>
        [DataMember(Name = "u")]
        public MapObjectTypeId TargetTypeID { get; set; }

        [DataMember(Name = "bt")]
        public TroopsEntity BunkerTroopsEntity { get; set; }

        /// <summary>
        /// Target position as known to the client.
        /// </summary>
        [DataMember(Name = "k")]
        public MapPos KnownTargetMapPos { get; set; }

        [DataMember(Name = "dg")]
        public int DefaultGeneralId { get; set; }
    }
}
