/*
 * Holds the user's tavern quests and provides lookups and edits on that list by quest id.
 * IsFreeGeneral reports whether a general is already tied to any quest.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.Tavern
{
	/// <summary>
	/// User data about all generals tavern quests
	/// </summary>
	[DataContract]
	public class UserTavernData
	{
		[DataMember(Name = "i")]
		public int LastGeneralsTavernQuestId { get; set; }

		[DataMember(Name = "d")]
		public double LastQuestsRefreshed { get; set; }

		[DataMember(Name = "q")]
		public List<UserTavernQuestData> GeneralsTavernQuests { get; set; }

		/// <summary>
		/// Checks the generals of every quest and skips quests whose list is null. With no quests
		/// at all, every general counts as free.
		/// </summary>
		public bool IsFreeGeneral(int id)
		{
			foreach (UserTavernQuestData quest in this.GeneralsTavernQuests) {
				if (quest.QuestGenerals != null) {
					foreach (TavernGeneralInfo g in quest.QuestGenerals) {
						if (g.Id == id) {
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Only an existing quest with the same id is changed, through its own Update. An unknown
		/// id is ignored and never added.
		/// </summary>
		public void UpdateQuest(UserTavernQuestData item)
		{
			UserTavernQuestData questInList =
				this.GeneralsTavernQuests.FirstOrDefault(q => q.QuestId == item.QuestId);

			if (questInList != null) {
				questInList.Update(item);
			}
		}

		/// <summary>
		/// Removes only the first quest with this id. A missing id leaves the list unchanged.
		/// </summary>
		public void DeleteQuest(int questId)
		{
			int index = this.GeneralsTavernQuests.FindIndex(q => q.QuestId == questId);
			if (index != -1) {
				this.GeneralsTavernQuests.RemoveAt(index);
			}
		}
	}
}
