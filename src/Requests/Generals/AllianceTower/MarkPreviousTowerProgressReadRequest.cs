/*
 * Request marking a previous tower period as read; the constructor sends the period id bare under
 * "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class MarkPreviousTowerProgressReadRequest : BaseRequest
	{
		public MarkPreviousTowerProgressReadRequest(int periodId)
		{
			Item = periodId;
		}

		[DataMember(Name = "o")]
		public int Item { get; set; }
	}
}
