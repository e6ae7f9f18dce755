/*
 * Trade search result, holding the offer count under "c", the TradingOffer list under "o" and a
 * UserNote list under "n"; it does not extend BaseResponse.
 */
using System.Collections.Generic;
using Manager.Entity.Users;
using System.Runtime.Serialization;
using Manager.Entity.Users.Trading;

namespace Manager.Requests.Trade
{
	[DataContract]
	public class TradeResponse
	{
		[DataMember(Name="c"), ]
		public int OffersCount {get;set;}

		[DataMember(Name="n"), ]
		public List<UserNote> Users { get; set; }

		[DataMember(Name="o"), ]
		public List<TradingOffer> TradingOffers { get; set; }
	}

}
