using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Manager.Entity.ClanPurchases
{
    /// <summary>
    /// Per-user state of clan chest purchases.
    /// </summary>
    [DataContract]
    public class UserClanPurchaseData
    {
        /// <summary>
        /// Пользователь может потратить ключ на сундук золотой призовой (вместо первого сундука) - поля "last_received_gacha_chest_index" и "current_round" в таблице "user_cvc_tournaments" должны совпадать.
        /// </summary>
        [DataMember(Name = "i")]
        public int LastReceivedGachaChestIndex { get; set; }

        /// <summary>
        /// Последний вручённый призовой сундук - из группы сундуков generic type 196
        /// </summary>
        [DataMember(Name = "l")]
        public int LastGachaChestItemId { get; set; }

        /// <summary>
        /// Сундуки, срок действия которых истёк.
        /// </summary>
        [DataMember(Name = "e")]
        public List<GachaChestItem> ExpiredGachaChests { get; set; }
    }
}
