/*
 * Cashback completion result holding the granted UserPrize under key "p".
 */
using Manager.Entity.Ratings;
using System.Runtime.Serialization;

namespace Manager.Requests.CashBack
{
	[DataContract]
	public class CrystalCashBackCompleteEventResponseItem
	{
		[DataMember(Name = "p")]
		public UserPrize UserPrize { get; set; }
	}
}
