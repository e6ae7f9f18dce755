/*
 * Holds a user's and an alliance's standing in a tournament quest: leagues, gathered points,
 * ratings, dates, taken prizes and competitor data. Three rating positions differ by one between
 * their wire form and memory. Their setters add one to non-negative values when reading, and
 * serialization callbacks subtract it while writing, then restore the in-memory values afterward.
 * UserGroup stays minus one when the data has no group.
 */
namespace Manager.Entity.Quests.Completions
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using Manager.Entity.Quests.Data.CvcTournament;
	using Manager.Entity.Scene.Types.Info;
	using System.Runtime.Serialization;

	[DataContract]
	public class QuestCompletionTournament
	{
		[DataMember(Name = "l")]
		public int UserLeague { get; set; }

		/// <summary>
		/// Minus one is the initializer, the declared default and the value before deserialization,
		/// so an absent group stays minus one.
		/// </summary>
		[DataMember(Name = "g")]
		[DefaultValue(-1)]
		public int UserGroup { get; set; } = -1;

		/// <summary>
		/// The data contract serializer builds the object without running the property initializer,
		/// so this callback is what sets minus one before any member is read.
		/// </summary>
		[OnDeserializing]
		private void OnDeserializingGroup(StreamingContext context)
		{
			UserGroup = -1;
		}

		[DataMember(Name = "gp")]
		public List<GatheredUserPointsItem> GatheredUserPoints { get; set; }

		[DataMember(Name = "ga")]
		public int GatheredAlliancePoints { get; set; }

		[DataMember(Name = "au")]
		public double AllianceUserPoints { get; set; }

		[DataMember(Name = "go")]
		public int GatheredOverallPoints { get; set; }

		[DataMember(Name = "al")]
		public int AllianceLeague { get; set; }

		private int _ratingPosition;

		[DataMember(Name = "rp")]
		public int RatingPosition
		{
			get { return _ratingPosition; }
			set
			{
				// Non-negative values gain one and negatives are kept, so a wire 0 reads as 1 and
				// -1 stays -1. The other two position setters follow the same rule.
				_ratingPosition = value < 0 ? value : value + 1;
			}
		}

		private int _superLeagueRatingPosition;

		[DataMember(Name = "slp")]
		public int SuperLeagueRatingPosition
		{
			get { return _superLeagueRatingPosition; }
			set
			{
				_superLeagueRatingPosition = value < 0 ? value : value + 1;
			}
		}

		[DataMember(Name = "rt")]
		public int AllianceOverallTag { get; set; }

		private int _allianceRatingPosition;

		[DataMember(Name = "arp")]
		public int AllianceRatingPosition
		{
			get { return _allianceRatingPosition; }
			set
			{
				_allianceRatingPosition = value < 0 ? value : value + 1;
			}
		}

		[DataMember(Name = "amc")]
		public int AllianceMembersCount { get; set; }

		[DataMember(Name = "sd")]
		public double TournamentStartDate { get; set; }

		[DataMember(Name = "ed")]
		public double TournamentEndDate { get; set; }

		[DataMember(Name = "vp")]
		public int VictoryPoints { get; set; }

		[DataMember(Name = "cd")]
		public CompletionCompetitorAllianceData CompetitorAllianceData { get; set; }

		[DataMember(Name = "cvs")]
		public CompletionCvCSummaryInfo CvcSummaryInfo { get; set; }

		[DataMember(Name = "pl")]
		public bool IsPlayOffLeague { get; set; }

		[DataMember(Name = "aj")]
		public double AllianceJoinDate { get; set; }

		[DataMember(Name = "tb")]
		public List<int> TakenPrizeIndexes { get; set; }

		[DataMember(Name = "tg")]
		public List<int> TakenPrizeIndexesUserPoints { get; set; }

		[DataMember(Name = "p")]
		public int VCvCRequiredUserPoints { get; set; }

		[DataMember(Name = "tpk")]
		public Dictionary<int, TroopsKindId> TroopsKindIdByTakenPrizeIndex { get; set; }

		/// <summary>
		/// Saves the in-memory positions for the length of one write. It has no DataMember, so it
		/// is never written itself.
		/// </summary>
		private int[] _positionsBeforeSerializing;

		/// <summary>
		/// Positions are written in the form the setters expect, so reading them back gives the same values.
		/// </summary>
		[OnSerializing]
		private void OnSerializingPositions(StreamingContext context)
		{
			_positionsBeforeSerializing = new[] { _ratingPosition, _superLeagueRatingPosition, _allianceRatingPosition };
			_ratingPosition = ToStoredPosition(_ratingPosition);
			_superLeagueRatingPosition = ToStoredPosition(_superLeagueRatingPosition);
			_allianceRatingPosition = ToStoredPosition(_allianceRatingPosition);
		}

		[OnSerialized]
		private void OnSerializedPositions(StreamingContext context)
		{
			// Runs after all members are written and puts back the values saved before the write.
			_ratingPosition = _positionsBeforeSerializing[0];
			_superLeagueRatingPosition = _positionsBeforeSerializing[1];
			_allianceRatingPosition = _positionsBeforeSerializing[2];
		}

		/// <summary>
		/// Undoes the setter's shift: 6 becomes 5, so a later read gives 6 again. Zero and negative
		/// values pass through unchanged.
		/// </summary>
		private static int ToStoredPosition(int position)
		{
			return position > 0 ? position - 1 : position;
		}
	}
}
