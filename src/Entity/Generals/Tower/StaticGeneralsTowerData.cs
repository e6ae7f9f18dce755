/*
 * Static generals tower configuration and the lookups built on top of it. GetSegmentByLevel
 * assumes five levels per segment, while GetTowerLevelInfo and TowerLevelsCount use each segment's
 * actual LevelsCount, so the two agree only when every segment has five levels. Assigning
 * LevelByMonsterId, which also happens during deserialization, rebuilds the inverse
 * MonsterIdsByLevel map.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals.Tower
{
	[DataContract]
	public class StaticGeneralsTowerData
	{
		public int LevelsCountInSegment => 5;

		[DataMember(Name = "s")]
		public List<GeneralsTowerSegment> GeneralsTowerSegments { get; set; }

		[DataMember(Name = "m")]
		public int GeneralsMaxUsageCount { get; set; }

        [DataMember(Name = "u")]
		public int GeneralsDefaultUsageAttempts { get; set; }

		/// <summary>
		/// This is a plain field without DataMember, so the serializer neither reads nor writes it.
		/// </summary>
		public int LevelsToUnfreeze = 50;

		[DataMember(Name = "p")]
		public List<Resources> GeneralTypeUnfreezePrices { get; set; }

        [DataMember(Name = "c")]
		public Dictionary<int, int> MonstersCountByLevel { get; set; }

		private Dictionary<int, int> _levelByMonsterId;

		[DataMember(Name = "l")]
		public Dictionary<int, int> LevelByMonsterId {
			get {
				return this._levelByMonsterId;
			} 
			set {
				// The field is set before the rebuild because BuildMonsterByLevelObject reads the
				// new value back through the getter.
				this._levelByMonsterId = value;
				this.MonsterIdsByLevel = BuildMonsterByLevelObject();
			}
		}

		public Dictionary<int, List<int>> MonsterIdsByLevel { get; private set; }

		private int _totalLevelsCount;

		[DataMember(Name = "r")]
		public List<int> SegmentsWithSpecialReward { get; set; }

		/// <summary>
		/// Turns a monster-id-to-level map into a level-to-ids map. For example, {101:3, 102:3,
		/// 205:4} becomes {3:[101,102], 4:[205]}.
		/// </summary>
		private Dictionary<int, List<int>> BuildMonsterByLevelObject()
		{
			var result = new Dictionary<int, List<int>>();
			foreach (var pair in this.LevelByMonsterId) {
				if (result.ContainsKey(pair.Value) == false) {
					result[pair.Value] = new List<int>();
				}
				result[pair.Value].Add(pair.Key);
			}
			return result;
		}
	
		public GeneralsTowerSegment GetSegmentByLevel(int level)
		{
			var index = this.GetSegmentIndexByLevel(level);
			if (index >= 0 && index < this.GeneralsTowerSegments.Count) {
				return this.GeneralsTowerSegments[index];
			}

			return null;
		}

		/// <summary>
		/// Uses integer division: levels 0 to 4 give index 0, and level 7 gives index 1.
		/// </summary>
		public int GetSegmentIndexByLevel(int level)
		{
			return level / this.LevelsCountInSegment;
		}

		/// <summary>
		/// Caches the total and uses zero to mean "not computed yet". As a result, a tower with
		/// zero levels is summed again on every call, and changes made to the segments later are
		/// not picked up.
		/// </summary>
		public int TowerLevelsCount()
		{
			if (this._totalLevelsCount == 0) {
				this._totalLevelsCount = this.GetTotalTowerLevels();
			}
			return this._totalLevelsCount;
		}

		private int GetTotalTowerLevels()
		{
			if (this.GeneralsTowerSegments == null) {
				return 0;
			}

			return
				this.GeneralsTowerSegments.Sum(a => a.LevelsCount);
		}

		/// <summary>
		/// Treats value as a level counted from zero across all segments, subtracting each
		/// segment's count until it fits. With two segments of 5 levels, value 7 skips the first
		/// segment, leaves 2, and returns Levels[2] of the second. A value past the last level
		/// returns null.
		/// </summary>
		public GeneralsTowerLevel GetTowerLevelInfo(int value)
		{
			GeneralsTowerLevel result = null;
			
			var remainedValue = value;
			for (var segmentIndex = 0; segmentIndex < this.GeneralsTowerSegments.Count; segmentIndex++) {
				var segment = this.GeneralsTowerSegments[segmentIndex];
				if (remainedValue < segment.LevelsCount) {
					result = segment.Levels[remainedValue];
					break;
				}

				remainedValue -= segment.LevelsCount;
			}

			return result;
		}

		/// <summary>
		/// True when the next level falls in a different segment number or past the last segment.
		/// With five-level segments, level 4 is a milestone and level 3 is not.
		/// </summary>
		public bool IsMilestoneLevel(int value)
		{
			GeneralsTowerSegment segment = this.GetSegmentByLevel(value);
			GeneralsTowerSegment nextSegment = this.GetSegmentByLevel(value + 1);
			return nextSegment == null || nextSegment.SegmentNumber != segment.SegmentNumber;
		}

		public List<int> GetSpecialLevels()
		{
			var result = new List<int>();
			foreach (var specialSegment in this.SegmentsWithSpecialReward) {
				// Segment index 2 gives (2+1)*5 = 15.
				var level = (specialSegment + 1) * this.LevelsCountInSegment;
				result.Add(level);
			}

			return result;
		}

        public Resources GetGeneralUnfreezePrice(int attempt)
        {
            // Attempts past the end reuse the last price. With three prices, attempt 7 reads index
            // 2.
            if (attempt > this.GeneralTypeUnfreezePrices.Count - 1) {
                attempt = this.GeneralTypeUnfreezePrices.Count - 1;
            }

            return this.GeneralTypeUnfreezePrices[attempt];
        }
	}
}
