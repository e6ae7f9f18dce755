/*
 * Response to sending a unit, returning a Unit under "o" on top of BaseResponse.
 */
using System.Runtime.Serialization;
using Manager.Entity.Generals;
using Manager.Entity.Map;
using Manager.Entity.Units;

namespace Manager.Requests.Units
{
    [DataContract]
    public class SendUnitResponse : BaseResponse
    {
        [DataMember(Name = "o"), ]
        public Unit Unit { get; set; }
    }
}
