/*
 * Request contract for buying a boost. BuyBoostRequest wraps one BuyBoostRequestItem under the
 * short key "o". The item carries the boost type, target object, level, item count and renewal
 * options, each mapped to a one-letter wire name.
 */
using System.Runtime.Serialization;
using Manager.Entity.Acceleration.Types;
using System.ComponentModel;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class BuyBoostRequest : BaseRequest
    {
        [DataMember(Name = "o"), ]
        public BuyBoostRequestItem Item { get; set; }
    }
    
    [DataContract]
    public class BuyBoostRequestItem
    {
        [DataMember(Name = "a")]
        public bool BoostAutoRenewal  { get; set; }

        /// <summary>
        /// EmitDefaultValue = false omits ItemId from the payload when it holds 0. Level and
        /// ResourceBoostPercentage below follow the same rule.
        /// </summary>
        [DataMember(Name = "b", EmitDefaultValue = false), DefaultValue(-1)]
        public int ItemId { get; set; }

        [DataMember(Name = "c")]
        public int ActivatedItemCount  { get; set; }

        [DataMember(Name = "f")]
        public bool FreeBoostEnabled { get; set; }

        [DataMember(Name = "i"), DefaultValue(-1)]
        public int ObjectId { get; set; }

        [DataMember(Name = "l", EmitDefaultValue = false), DefaultValue(-1)]
        public int Level { get; set; }

        [DataMember(Name = "t")]
        public BoostTypeId BoostTypeId { get; set; }

        [DataMember(Name = "r", EmitDefaultValue = false), DefaultValue(-1)]
        public int ResourceBoostPercentage { get; set; }
    }
}
