/*
 * Request to complete a crystal cashback event, with the payload holding the id under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.CashBack
{
	[DataContract]
	public class CrystalCashBackCompleteEventRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public CrystalCashBackCompleteEventRequestItem Item { get; set; }
	}
}
