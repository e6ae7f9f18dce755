/*
 * Detail for a history entry that buys resources, storing the buyer's user id.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems
{
	[DataContract]
	public class ResourcesBuyItem
	{
		[DataMember(Name = "u")]
		public int UserId { get; set; }
	}
}
