/*
 * Result of opening a discount offer: the last open time as a double under "d", the list of active
 * offers under "a", and a UserPrize under "p".
 */
using Manager.Entity.DiscountOffers;
using Manager.Entity.Ratings;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.DiscountOffers
{
	[DataContract]
	public class DiscountOfferOpenResponseItem
	{
		[DataMember(Name = "d")]
		public double LastDiscountOpenTime { get; set; }

		[DataMember(Name = "a")]
		public List<ActiveDiscountOffer> ActiveDiscountOffers { get; set; }

		[DataMember(Name = "p")]
		public UserPrize UserPrize { get; set; }
	}
}
