/*
 * Wraps a TradingOffer one level deep, so the "o" in AcceptTradeRequest holds another object keyed
 * "o".
 */
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Users.Trading;

namespace Manager.Requests.Trade
{
	[DataContract]
	public class TradeOfferProxy
	{
		[DataMember(Name="o")]
		public TradingOffer TradeOffer { get; set; }
	}

}
