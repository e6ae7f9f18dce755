/*
 * Holds the list of completed wizard ids under wire name "l"; the list is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	[DataContract]
	public class UserQuestDataWizard
	{
		[DataMember(Name = "l")]
		public List<int> CompletedWizards { get; set; }
	}
}
