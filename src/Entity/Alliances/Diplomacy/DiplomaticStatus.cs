/*
 * One diplomatic relation, made of the target alliance ID, a DiplomaticStatusTypeId value and a
 * free-text description.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.Diplomacy
{
	[DataContract]
	public class DiplomaticStatus
	{
		[DataMember(Name = "i")] public int AllianceId { get; set; }
		[DataMember(Name = "s")] public DiplomaticStatusTypeId TypeId { get; set; }
		[DataMember(Name = "d")] public string Description { get; set; }
	}
}
