/*
 * War statistics against one other alliance over a span from start to finish, with per-type values
 * and each side's total score.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAllianceStatistics
    {
        [DataMember(Name = "i")] public int AllianceId { get; set; }
        [DataMember(Name = "t")] public int Type { get; set; }
        [DataMember(Name = "b")] public double StartDate { get; set; }
        [DataMember(Name = "e")] public double FinishDate { get; set; }
        [DataMember(Name = "s")] public IEnumerable<WarStatisticsValue> Values { get; set; }
        [DataMember(Name = "o")] public double OwnTotalScores { get; set; }
        [DataMember(Name = "d")] public double OppositeTotalScores { get; set; }
        /// <summary>
        /// Not serialized. It yields the larger of the two totals, and a tie returns the own total,
        /// so 120 against 80 gives 120.
        /// </summary>
        public double WinnerTotalScores => !(this.OwnTotalScores >= this.OppositeTotalScores) ? this.OppositeTotalScores : this.OwnTotalScores;
    }
}
