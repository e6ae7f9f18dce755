/*
 * Response to completing a cashback event, wrapping the prize item under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.CashBack
{
	[DataContract]
	public class CrystalCashBackCompleteEventResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public CrystalCashBackCompleteEventResponseItem Item { get; set; }
	}
}
