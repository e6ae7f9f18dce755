/*
 * Response contract describing a visited alliance: its id, name, game data, segment id, rating
 * position and rating value, and a list of known alliances. The rating value is a long, while the
 * position is an int.
 */
using Manager.Entity.Alliances;
using Manager.Entity.Alliances.Membership;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class VisitAllianceResponse
	{
		[DataMember(Name = "i")]
		public int Id { get; set; }

		[DataMember(Name = "n")]
		public string Name { get; set; }

		[DataMember(Name = "d")]
		public AllianceGameData GameData { get; set; }

		[DataMember(Name = "s")]
		public int SegmentId { get; set; }

		[DataMember(Name = "p")]
		public int RatingLevelPos { get; set; }

		[DataMember(Name = "v")]
		public long RatingValue { get; set; }

		[DataMember(Name = "w")]
		public List<KnownAlliance> KnownAlliances { get; set; }
	}
}
