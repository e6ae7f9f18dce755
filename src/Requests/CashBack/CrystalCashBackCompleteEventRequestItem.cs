/*
 * Cashback completion payload holding the event id, serialized under key "i".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.CashBack
{
	[DataContract]
	public class CrystalCashBackCompleteEventRequestItem
	{
		[DataMember(Name = "i")]
		public int Id { get; set; }
	}
}
