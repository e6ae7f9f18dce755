/*
 * Records a scheduled event period together with ranking points and rating position for a special
 * units event, under wire names "p", "q" and "r".
 */
using System.Runtime.Serialization;
using Manager.Entity.GlobalEvent.ScheduledEventsData.Data;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionSpecialUnitsEvent
	{
		[DataMember(Name = "p")]
		public ScheduledEventPeriod Period { get; set; }

		[DataMember(Name = "q")]
		public int RankingPoints { get; set; }

		[DataMember(Name = "r")]
		public int RatingPosition { get; set; }
	}
}
