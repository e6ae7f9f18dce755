/*
 * Holds completed quest ids as a serialized list; CompletedTutorialQuestCount has no DataMember,
 * so data contract serialization skips it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	[DataContract]
	public class UserQuestDataFluent
	{
		[DataMember(Name = "c")]
		public List<int> CompletedQuestIds { get; set; }

		public int CompletedTutorialQuestCount { get; set; }
	}
}
