/*
 * One tavern quest held by a user: its id, stars, status, duration, end time, conditions, assigned
 * generals and reward.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Entity.Generals.Tavern
{
	[DataContract]
	public class UserTavernQuestData
	{
		[DataMember(Name = "i")]
		public int QuestId { get; set; }

		[DataMember(Name = "r")]
		public TavernQuestStars Stars { get; set; }

		[DataMember(Name = "s")]
		public TavernQuestStatus Status { get; set; }

		[DataMember(Name = "d")]
		public int QuestDurationMinutes { get; set; }

		[DataMember(Name = "t")]
		public double QuestEndTime { get; set; }

		[DataMember(Name = "q")]
		public List<UserTavernQuestCondition> QuestConditions { get; set; }

		[DataMember( Name = "g" )]
		public List<TavernGeneralInfo> QuestGenerals { get; set; }

		[DataMember(Name = "p")]
		public UserPrize QuestReward { get; set; }

		/// <summary>
		/// Copies only the status, end time and generals from the incoming quest, leaving stars,
		/// duration, conditions and reward as they were. The generals list is assigned by
		/// reference, so both objects then share the same list.
		/// </summary>
		public void Update(UserTavernQuestData item)
		{
			this.Status = item.Status;
			this.QuestEndTime = item.QuestEndTime;
			this.QuestGenerals = item.QuestGenerals;
		}
	}
}
