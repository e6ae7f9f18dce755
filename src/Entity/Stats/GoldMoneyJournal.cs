/*
 * A serializable journal that keeps income and spending as two separate lists of
 * GoldMoneyJournalRecord entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Stats
{
    [DataContract]
    public class GoldMoneyJournal
    {
        [DataMember(Name = "i")]
        public List<GoldMoneyJournalRecord> IncomeRecords { get; set; }

        [DataMember(Name = "s")]
        public List<GoldMoneyJournalRecord> SpendingRecords { get; set; }
    }
}
