/*
 * Detail for a history entry that records a quest bonus, storing a tournament name.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory.ResourceHistoryItems
{
	[DataContract]
	public class QuestBonusObtainItem
	{
		[DataMember(Name = "n")]
		public string TournamentName { get; set; }
	}
}
