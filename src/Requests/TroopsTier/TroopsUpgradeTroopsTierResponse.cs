/*
 * Response to a tier upgrade. It returns a TroopsTierObjLevelInfo under "o" inside an item that is
 * itself under "o", on top of BaseResponse.
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.TroopsTier
{
    [DataContract]
    public class TroopsUpgradeTroopsTierResponse : BaseResponse
    {
        [DataMember(Name = "o"), ]
        public TroopsUpgradeTroopsTierResponseItem Item { get; set; }
    }

    [DataContract]
    public class TroopsUpgradeTroopsTierResponseItem
    {
        [DataMember(Name = "o"), ]
        public TroopsTierObjLevelInfo TroopsTierObjLevelInfo { get; set; }
    }
}
