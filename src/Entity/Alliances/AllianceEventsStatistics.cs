/*
 * Summarizes one event from a single alliance's side: its id, the event type, start and finish
 * times, war statistics values, the own and opposite total scores, and a prize for every winning
 * member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceEventsStatistics
    {
        [DataMember(Name = "i")]
        public int AllianceId { get; set; }

        [DataMember(Name = "t")]
        public int Type { get; set; }

        [DataMember(Name = "b")]
        public double StartDate { get; set; }

        [DataMember(Name = "e")]
        public double FinishDate { get; set; }

        [DataMember(Name = "s")]
        public IEnumerable<WarStatisticsValue> Values { get; set; }

        /// <summary>
        /// Scores here are kept as own and opposite, while AllianceEventDetails keys them to the
        /// first and second alliance.
        /// </summary>
        [DataMember(Name = "o")]
        public double OwnTotalScores { get; set; }

        [DataMember(Name = "d")]
        public double OppositeTotalScores { get; set; }

        [DataMember(Name = "v")]
        public Ratings.UserPrize PrizeForEveryWinnerMember { get; set; }
    }
}
