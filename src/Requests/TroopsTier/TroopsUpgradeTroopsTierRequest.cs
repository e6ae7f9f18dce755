/*
 * Request to upgrade one troops tier. The constructor wraps the TroopsTierId in an item sent under
 * "o" with key "t".
 */
using System.Runtime.Serialization;
using Manager.Entity.TroopsTier;

namespace Manager.Requests.TroopsTier
{
    [DataContract]
    public class TroopsUpgradeTroopsTierRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public TroopsUpgradeTroopsTierRequestItem Item { get; set; }

        /// <summary>
        /// This is the only constructor, so every instance carries a tier id from the start.
        /// </summary>
        public TroopsUpgradeTroopsTierRequest(TroopsTierId id)
        {
            Item = new TroopsUpgradeTroopsTierRequestItem
            {
                ID = id,
            };
        }
    }
    
    [DataContract]
    public class TroopsUpgradeTroopsTierRequestItem
    {
        [DataMember(Name = "t"), ]
        public TroopsTierId ID { get; set; }
    }
}
