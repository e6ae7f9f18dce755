/*
 * One user's tally in a special units event, counting hiring resources, raid locations won and
 * ranking points.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.SpecialUnits
{
	[DataContract]
	public class SpecialUnitsEventUserPointsItem
	{
		[DataMember(Name = "i")] public int UserId { get; set; }
		[DataMember(Name = "h")] public int HiringResources { get; set; }
		[DataMember(Name = "l")] public int RaidLocationsWon { get; set; }
		[DataMember(Name = "r")] public int RankingPoints { get; set; }
	}
}
