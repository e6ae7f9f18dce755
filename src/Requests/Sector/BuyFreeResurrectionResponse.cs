/*
 * Reply to a free resurrection: a BaseResponse whose item returns a TroopsEntity under key t and a
 * list of TroopsLosses under key i.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class BuyFreeResurrectionResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public BuyFreeResurrectionResponseItem Item { get; set; }
    }

    [DataContract]
    public class BuyFreeResurrectionResponseItem
    {
        [DataMember(Name = "t")]
        public TroopsEntity TroopsEntity { get; set; }

        [DataMember(Name = "i")]
        public List<TroopsLosses> FreeTroopsLosses { get; set; }
    }
}
