/*
 * Describes an event between two alliances: each side's score, the winner's total, the event type
 * as an int, start and finish times as doubles, and a sequence of war statistics values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceEventDetails
    {
        [DataMember(Name = "o")]
        public double FirstAllianceScores { get; set; }

        [DataMember(Name = "d")]
        public double SecondAllianceScores { get; set; }

        [DataMember(Name = "r")]
        public double WinnerTotalScores { get; set; }

        [DataMember(Name = "t")]
        public int Type { get; set; }

        [DataMember(Name = "s")]
        public double StartDate { get; set; }

        [DataMember(Name = "f")]
        public double FinishDate { get; set; }

        [DataMember(Name = "v")]
        public IEnumerable<WarStatisticsValue> Values { get; set; }
    }
}
