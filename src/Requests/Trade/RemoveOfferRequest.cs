/*
 * The request sends the offer id as a bare int under "o", and the response adds nothing to
 * BaseResponse.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Trade
{
    [DataContract]
    public class RemoveOfferRequest : BaseRequest
    {
        [DataMember(Name = "o"), ]
        public int TradeOfferID { get; set; }
    }

    [DataContract]
    public class RemoveOfferResponse : BaseResponse
    {
    }
}
