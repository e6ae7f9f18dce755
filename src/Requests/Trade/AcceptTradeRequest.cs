/*
 * Accept-trade contract. The request sends a TradeOfferProxy under "o", while AcceptTradeResponse
 * declares no members and does not extend BaseResponse.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Manager.Entity.Users.Trading;

namespace Manager.Requests.Trade
{
	[DataContract]
	public class AcceptTradeRequest : BaseRequest
	{
		[DataMember(Name = "o"), ]
		public TradeOfferProxy TradeOfferProxy { get; set; }
		
	}
	
	[DataContract]
    public class AcceptTradeResponse
    {
        
    }
    
}
