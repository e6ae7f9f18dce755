/*
 * Chest-opening request that wraps the user's black-market item data in an item sent under "o",
 * with the data itself under "b".
 */
using System.Runtime.Serialization;
using Manager.Entity.BlackMarket;

namespace Manager.Requests.ClanPurchases
{
    [DataContract]
    public class GachaChestOpenRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public GachaChestOpenRequestItem Item { get; set; }

        public GachaChestOpenRequest(UserBmiData userBmiData)
        {
            // Stores the given data object by reference inside a fresh item.
            Item = new GachaChestOpenRequestItem { UserBmiData = userBmiData };
        }
    }

    [DataContract]
    public class GachaChestOpenRequestItem
    {
        [DataMember(Name = "b")]
        public UserBmiData UserBmiData { get; set; }
    }
}
