/*
 * Response contract listing alliance offer inbox items under key b; the list stays null if the key
 * is absent.
 */
using Manager.Entity.AllianceOffer;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceOfferGetInboxResponse
	{
		[DataMember(Name = "b")]
		public List<AllianceOfferInboxItem> Items { get; set; }
	}
}
