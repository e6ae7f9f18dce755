/*
 * Response to a point distribution. The item under "o" returns a TroopsTierObjLevelInfo, itself
 * keyed "o" inside the item, on top of BaseResponse.
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.TroopsTier
{
    [DataContract]
    public class TroopsDistributeUpgradePointsResponse : BaseResponse
    {
        [DataMember(Name = "o"), ]
        public TroopsDistributeUpgradePointsResponseItem Item { get; set; }
    }

    [DataContract]
    public class TroopsDistributeUpgradePointsResponseItem
    {
        [DataMember(Name = "o")]
        public TroopsTierObjLevelInfo LevelInfo { get; set; }
    }
}
