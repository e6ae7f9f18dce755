/*
 * Chest-opening reply; its "o" item reuses the black-market item-activation response type.
 */
using System.Runtime.Serialization;
using Manager.Requests.BlackMarket;

namespace Manager.Requests.ClanPurchases
{
    [DataContract]
    public class GachaChestOpenResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public ActivateItemResponse Item { get; set; }
    }
}
