/*
 * Response to a return-all request. It gives back a list of Unit entities under "r" inside an item
 * under "o", on top of BaseResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Units;

namespace Manager.Requests.Units
{
    [DataContract]
    public class ReturnAllUnitsResponse : BaseResponse
    {
        [DataMember(Name = "o"), ]
        public ReturnAllUnitsResponseItem Item { get; set; }
    }
    
    [DataContract]
    public class ReturnAllUnitsResponseItem
    {
        [DataMember(Name = "r"), ]
        public List<Unit> Units { get; set; }
    }
}
