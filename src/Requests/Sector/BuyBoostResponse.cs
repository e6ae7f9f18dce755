/*
 * Response contract that returns a BuyBoostResponseItem under the key "o", on top of the
 * BaseResponse fields.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class BuyBoostResponse : BaseResponse
    {
        [DataMember(Name = "o"), ]
        public BuyBoostResponseItem Item { get; set; }
    }
}
