/*
 * Holds tournament statistics for one prototype and quest. Each item pairs a statistics type with
 * a double value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
 
namespace Manager.Entity.Tournaments
{
    [DataContract]
    public class TournamentStatistics
    {
        [DataMember(Name = "p")]
        public int PrototypeId { get; set; }

        [DataMember(Name = "q")]
        public int QuestId { get; set; }

        [DataMember(Name = "s")]
        public List<TournamentStatisticsItem> Statistics { get; set; }
    }

    [DataContract]
    public class TournamentStatisticsItem
    {
        [DataMember(Name = "s")]
        public int StatsType { get; set; }

        /// <summary>
        /// Serialized under "p" in the item, while "p" in TournamentStatistics is the prototype ID.
        /// </summary>
        [DataMember(Name = "p")]
        public double Value { get; set; }
    }
}
