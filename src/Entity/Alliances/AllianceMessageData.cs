/*
 * Keeps the date of the last alliance message and the daily counts of messages sent by the leader
 * and by deputies.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceMessageData
    {
        [DataMember(Name = "t")]
        public double MessageSentDate { get; set; }

        [DataMember(Name = "l")]
        public int LeaderDailyMessagesSent { get; set; }

        [DataMember(Name = "d")]
        public int DeputiesDailyMessagesSent { get; set; }
    }
}
