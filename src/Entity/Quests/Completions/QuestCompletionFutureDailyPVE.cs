/*
 * Holds a map from an integer level key to a bool flag, plus one flag saying whether resources are
 * given.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionFutureDailyPVE
	{
		[DataMember(Name = "l")]
		public Dictionary<int, bool> LevelsToComplete { get; set; }

		[DataMember(Name = "b")]
		public bool GiveResources { get; set; }
	}
}
