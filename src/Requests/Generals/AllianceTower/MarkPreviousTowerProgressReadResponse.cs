/*
 * Mark-read response carrying a single integer under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class MarkPreviousTowerProgressReadResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public int Item { get; set; }
	}
}
