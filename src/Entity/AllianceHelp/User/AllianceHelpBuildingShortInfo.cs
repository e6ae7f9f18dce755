/*
 * Short building reference for alliance help, holding a building id and its level.
 */
using Manager.Entity.AllianceHelp.Obj;

using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.User
{
	[DataContract]
	public class AllianceHelpBuildingShortInfo
	{
		[DataMember(Name = "i")]
		public int BuildingId { get; set; }

		[DataMember(Name = "l")]
		public int Level { get; set; }
	}
}
