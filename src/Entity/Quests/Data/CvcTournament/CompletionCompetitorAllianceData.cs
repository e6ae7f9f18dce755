/*
 * Describes an opposing alliance in a CvC tournament by group, alliance id, overall points and
 * victory points.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Quests.Data.CvcTournament
{
	[DataContract]
	public class CompletionCompetitorAllianceData
	{
		[DataMember(Name = "cg")]
		public int CompetitorGroupId { get; set; }

		/// <summary>
		/// DefaultValue(-1) is metadata only; a new instance still holds 0 here until set.
		/// </summary>
		[DataMember(Name = "ca"), DefaultValue(-1)]
		public int CompetitorAllianceId { get; set; }

		[DataMember(Name = "cp"), DefaultValue(-1)]
		public double CompetitorOverallPoints { get; set; }

		[DataMember(Name = "vp")]
		public int CompetitorVictoryPoints { get; set; }
	}
}
