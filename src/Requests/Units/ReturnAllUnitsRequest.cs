/*
 * Request to return units, listing their long ids under "i" inside an item sent under "o".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Units
{
    [DataContract]
    public class ReturnAllUnitsRequest : BaseRequest
    {
        [DataMember(Name = "o"), ]
        public ReturnAllUnitsRequestItem Item { get; set; }
    }
    
    [DataContract]
    public class ReturnAllUnitsRequestItem
    {
        [DataMember(Name = "i"), ]
        public List<long> UnitIds { get; set; }
    }
}
