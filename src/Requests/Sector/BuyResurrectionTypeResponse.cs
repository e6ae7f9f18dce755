/*
 * Reply to buying a resurrection: a BaseResponse whose item returns the price as Resources (p),
 * the TroopsEntity (t) and a list of TournamentStatistics named as user points differences (g).
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Tournaments;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class BuyResurrectionTypeResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public BuyResurrectionTypeResponseItem Item { get; set; }
    }

    [DataContract]
    public class BuyResurrectionTypeResponseItem
    {
        [DataMember(Name = "p")]
        public Resources Price { get; set; }

        [DataMember(Name = "t")]
        public TroopsEntity TroopsEntity { get; set; }

        [DataMember(Name = "g")]
        public List<TournamentStatistics> TournamentUserPointsDiff { get; set; }
    }
}
