/*
 * Data contract pairing an integer action code with an integer value, under wire names "a" and
 * "v".
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionGenerals
	{
		[DataMember(Name = "a")]
		public int Action { get; set; }

		[DataMember(Name = "v")]
		public int Value { get; set; }
	}
}
