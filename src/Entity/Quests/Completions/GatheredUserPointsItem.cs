/*
 * Serializable pair of an integer under wire name "s" and a points count under wire name "p".
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class GatheredUserPointsItem
	{
		[DataMember(Name = "s")]
		public int S { get; set; }

		[DataMember(Name = "p")]
		public int Points { get; set; }
	}
}
