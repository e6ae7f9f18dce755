/*
 * Request for a free resurrection: a BaseRequest whose item under key o sends a TroopsEntity (t)
 * and a discount flag (d).
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class BuyFreeResurrectionRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public BuyFreeResurrectionRequestItem Item { get; set; }

        /// <summary>
        /// This is the only constructor, so Item always exists once the request is built; troops is
        /// stored by reference.
        /// </summary>
        public BuyFreeResurrectionRequest(TroopsEntity troops, bool useDiscount)
        {
            Item = new BuyFreeResurrectionRequestItem()
            {
                Troops = troops,
                UseDiscount = useDiscount,
            };
        }
    }

    [DataContract]
    public class BuyFreeResurrectionRequestItem
    {
        [DataMember(Name = "d")]
        public bool UseDiscount { get; set; }

        [DataMember(Name = "t")]
        public TroopsEntity Troops { get; set; }
    }
}
