/*
 * Response to opening a discount offer, nesting its result item under key "o".
 */
using Manager.Entity.DiscountOffers;
using Manager.Entity.Ratings;
using System.Runtime.Serialization;

namespace Manager.Requests.DiscountOffers
{
	[DataContract]
	public class DiscountOfferOpenResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public DiscountOfferOpenResponseItem Item { get; set; }
	}
}
