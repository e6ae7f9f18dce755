/*
 * Add-trade contract. The request sends a TradingOffer under "o", and the response returns only an
 * int ID under the same key.
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Users.Trading;

namespace Manager.Requests.Trade
{
	[DataContract]
	public class AddTradeRequest : BaseRequest
	{
		[DataMember(Name="o"), ]
		public TradingOffer TradingOffer { get; set; }

	}
	
	[DataContract]
	public class AddTradeResponse : BaseResponse
	{
		[DataMember(Name="o"), ]
		public int ID { get; set; }

	}

	
}
