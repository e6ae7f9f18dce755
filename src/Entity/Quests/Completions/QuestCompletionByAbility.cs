/*
 * Carries an ability id and a level, marked both [Serializable] and [DataContract] so either
 * serializer can handle it.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[Serializable]
	[DataContract]
	public class QuestCompletionByAbility
	{
		[DataMember(Name = "i")]
		public int AbilityId { get; set; }

		[DataMember(Name = "l")]
		public int Level { get; set; }
	}
}
