/*
 * Data contract for one standing in a CvC tournament: league position, a position among equal
 * points, inter-league position, overall and victory points, and the next tournament's position
 * and estimated league.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Manager.Entity.Quests.Data.CvcTournament;

namespace Manager.Entity.Quests.Completions
{
	/// <summary>
	/// Each member is read and written under its one-letter wire name, so renaming a Name breaks
	/// data already stored or sent under the old one.
	/// </summary>
	[DataContract]
	public class CompletionCvCSummaryInfo
	{
		[DataMember(Name = "p")]
		public int LeaguePosition { get; set; }

		[DataMember(Name = "s")]
		public int SamePointsPosition { get; set; }

		[DataMember(Name = "i")]
		public int InterLeaguePosition { get; set; }

		[DataMember(Name = "o")]
		public double OverallPoints { get; set; }

		[DataMember(Name = "v")]
		public int VictoryPoints { get; set; }

		[DataMember(Name = "n")]
		public int NextTournamentPosition { get; set; }

		[DataMember(Name = "e")]
		public int NextTournamentEstimatedLeague { get; set; }
	}
}
