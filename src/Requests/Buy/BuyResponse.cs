/*
 * Purchase reply whose result entity arrives under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class BuyResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public BuyResponseEntity BuyResponseUnit { get; set; }
    }
    
    
}
