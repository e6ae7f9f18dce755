using System;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	/// <summary>
	/// Empty data contract. It serializes to an object with no members.
	/// </summary>
	[Serializable, DataContract]
	public class UserQuestDataDiscount
	{
	}
}
