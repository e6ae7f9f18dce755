/*
 * Request to cancel a unit. It sends a UnitShort with a long unit id under "i" and an item id
 * under "b", which is left out when it is 0.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Units
{
    [DataContract]
    public class CancelUnitRequest : BaseRequest
    {
        [DataMember(Name = "o"), ]
        public UnitShort Unit { get; set; }
    }

    [DataContract]
    public class UnitShort
    {
        [DataMember(Name = "i")]
        public long UnitID { get; set; }

        [DataMember(Name = "b", EmitDefaultValue = false)]
        public int ItemId { get; set; }
    }
}
