/*
 * Request to buy a resurrection of a given losses type. It is a BaseRequest whose item carries
 * troops, the LossesType, a discount flag, a log source action and an insurance flag under keys t,
 * l, d, s and i.
 */
using System.Runtime.Serialization;
using Manager.Entity.PromotionOffers.SalesDiscount.Enums;
using Manager.Entity.Units.Resurrection.Enums;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class BuyResurrectionTypeRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public BuyResurrectionTypeRequestItem Item { get; set; }

        /// <summary>
        /// Fills every item field except UseInsurance, which stays false until it is set;
        /// SourceActionId is always OTHER here.
        /// </summary>
        public BuyResurrectionTypeRequest(TroopsEntity troops, LossesType lossesType,bool useDiscount)
        {
            Item = new BuyResurrectionTypeRequestItem()
            {
                Troops = troops,
                LossesType = lossesType,
                UseDiscount = useDiscount,
                SourceActionId = LogSourceActionId.OTHER
            };
        }
    }

    [DataContract]
    public class BuyResurrectionTypeRequestItem
    {
        [DataMember(Name = "d")]
        public bool UseDiscount { get; set; }

        [DataMember(Name = "t")]
        public TroopsEntity Troops { get; set; }

        [DataMember(Name = "l")]
        public LossesType LossesType { get; set; }

        [DataMember(Name = "s")]
        public LogSourceActionId SourceActionId { get; set; }

        /// <summary>
        /// This is not a constructor parameter, so set it on Item after construction to send true.
        /// </summary>
        [DataMember(Name = "i")]
        public bool UseInsurance { get; set; }
    }
}
