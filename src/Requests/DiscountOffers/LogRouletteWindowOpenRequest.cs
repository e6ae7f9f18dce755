/*
 * Logging request whose constructor stores a LogRouletteWindowOpenEnum value directly as the "o"
 * payload.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.DiscountOffers
{
	[DataContract]	
	public class LogRouletteWindowOpenRequest : BaseRequest
	{
		public LogRouletteWindowOpenRequest(LogRouletteWindowOpenEnum value)
		{
			Item = value;
		}

		[DataMember(Name = "o")]
		public LogRouletteWindowOpenEnum Item { get; set; }
	}
}
