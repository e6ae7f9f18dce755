/*
 * One tower segment: its number, its levels, the lowest general rarity allowed, a regular reward
 * and a special reward.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;
using Manager.Entity.Ratings;

namespace Manager.Entity.Generals.Tower
{
	[DataContract]
	public class GeneralsTowerSegment
	{
        [DataMember(Name = "n")]
		public int SegmentNumber { get; set; }

        [DataMember(Name = "l")]
		public List<GeneralsTowerLevel> Levels { get; set; }

        [DataMember(Name = "m")]
		public GeneralRarityEnum MinRequiredGeneralRarity { get; set; }

        [DataMember(Name = "r")]
        public UserPrize SegmentReward { get; set; }

		[DataMember( Name = "s" )]
		public UserPrize SpecialReward { get; set; }

		/// <summary>
		/// Gives a count even when Levels is null, so a segment with no level list counts as zero
		/// levels when the tower data sums or walks the segments.
		/// </summary>
		public int LevelsCount
		{
			get
			{
				if (this.Levels == null) {
					return 0;
				}
				
				return this.Levels.Count;
			}
		}
	}
}
