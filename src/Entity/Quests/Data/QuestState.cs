using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Manager.Entity.Quests.Completions;
using Manager.Entity.Ratings;
using Manager.Entity.Scene.Types.Info;
using Manager.Entity.Tournaments;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	/// <summary>
	/// Per-player runtime state of one quest, serialized with short keys.
	/// </summary>
	[Serializable, DataContract]
	public class QuestState
	{
		/// <summary>
		/// Persisted state values have gaps (0, 5, 9). Keep the existing numbers so stored data
		/// keeps its meaning.
		/// </summary>
		public enum State
		{
			// The quest is started, but it wasn't shown to the user yet
			StateId_New = 0,

			// The quest is shown to the user, and it is in progress
			//(it wasn't completed, but it hadn't reached the deadline time)
			StateId_InProgress = 5,

			// The quest is completed
			StateId_Completed = 9,
		}

		[DataMember(Name = "l")]
		public int QuestId { get; set; }

		[DataMember(Name = "i")]
		public QuestPrototypeId PrototypeId { get; set; }

		[DataMember(Name = "s")]
		public State StateId { get; set; }

		/// <summary>
		/// -1 only applies to instances built with new. The data contract serializer skips
		/// initializers, so a payload without "w" yields 0.
		/// </summary>
		private int _isWindowOpened = -1;
		[DataMember(Name = "w")]
		public int IsWindowOpened
		{
			get { return _isWindowOpened; }
			set
			{
				_isWindowOpened = value;
			}
		}

		[DataMember(Name = "a")]
		public double TimeAdded { get; set; }

		[DataMember(Name = "d")]
		public double TimeDeadline { get; set; }

		[DataMember(Name = "t")]
		public double TimeStarted { get; set; }

		[DataMember(Name = "c")]
		public List<QuestCompletion> Completions { get; set; }

		[DataMember(Name = "di")]
		public List<QuestDepositDiscount> DiscountItems { get; set; }

		[DataMember(Name = "b")]
		public UserPrize Bonuses { get; set; }

		[DataMember(Name = "sb")]
		public List<SelectableBonusSlot> SelectableBonuses { get; set; }

		[DataMember(Name = "r")]
		public bool IsRead { get; set; }

		[DataMember(Name = "ci")]
		public int ColorIndex { get; set; }

		[DataMember(Name = "pg")]
		public int PeriodicQuestGroupId { get; set; }

		[DataMember(Name = "m")]
		public double TimeToRemind { get; set; }

		/// <summary>
		/// Convenience access to the first completion. Returns null when the list is null or empty,
		/// and ignores any further entries.
		/// </summary>
		public QuestCompletion Completion
		{
			get
			{
				QuestCompletion result = null;
				if (this.Completions != null && this.Completions.Count > 0)
				{
					result = this.Completions[0];
				}
				return result;
			}
		}
	}
}
