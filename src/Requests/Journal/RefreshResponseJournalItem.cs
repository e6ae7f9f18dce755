/*
 * Journal refresh output carrying a list of journal records under key "r".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Journal;

namespace Manager.Requests.Journal
{
    [DataContract]
    public class RefreshResponseJournalItem
    {
        [DataMember(Name = "r")]
        public List<JournalRecord> JournalRecords { get; set; }
    }
}
