/*
 * Per-user state for a collectible themed items event: gathered items, points and rating position,
 * the event's start and end times, and the times the sector and map item counts were last
 * refreshed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionCollectibleThemedItemsEvent
	{
		[DataMember(Name = "ui")]
		public List<GatheredUserItem> GatheredUserItems { get; set; }

		[DataMember(Name = "up")]
		public int UserPoints { get; set; }

		[DataMember(Name = "rp")]
		public int UserRatingPosition { get; set; }

		[DataMember(Name = "sd")]
		public double EventStartDate { get; set; }

		[DataMember(Name = "ed")]
		public double EventEndDate { get; set; }

		/// <summary>
		/// Has no initializer, so it stays null after deserialization when the "cs" entry is
		/// absent, and readers should check it before use.
		/// </summary>
		[DataMember(Name = "cs")]
		public Dictionary<int, int> AvailableItemsInSector { get; set; }

		[DataMember(Name = "cst")]
		public double ItemsInSectorLastRefreshed { get; set; }

		[DataMember(Name = "cmt")]
		public double ItemsOnMapLastRefreshed { get; set; }
	}
}
