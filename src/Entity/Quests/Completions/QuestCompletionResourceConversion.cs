/*
 * Holds one resource type id under wire name "r", usable by both binary and data contract
 * serializers.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[Serializable]
	[DataContract]
	public class QuestCompletionResourceConversion
	{
		[DataMember(Name = "r")]
		public int ResourceTypeId { get; set; }
	}
}
