/*
 * Holds a single level value, marked for both binary and data contract serialization, under wire
 * name "l".
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Manager.Entity.Quests.Data;
using Manager.Entity.Ratings;

namespace Manager.Entity.Quests.Completions
{
	[Serializable]
	[DataContract]
	public class QuestCompletionMiniGame
	{
		[DataMember(Name = "l")]
		public int Level { get; set; }
	}
}
