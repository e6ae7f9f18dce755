/*
 * Holds one deadline value as a double under wire name "d", usable by both serializers.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[Serializable]
	[DataContract]
	public class QuestCompletionByGlobalDeadline
	{
		[DataMember(Name = "d")]
		public double Deadline { get; set; }
	}
}
