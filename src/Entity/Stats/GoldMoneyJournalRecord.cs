/*
 * One serializable journal entry: a GoldMoneySource plus a record time, an amount and a balance,
 * each stored as a double.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Stats
{
    [DataContract]
    public class GoldMoneyJournalRecord
    {
        [DataMember(Name = "s")]
        public GoldMoneySource Source { get; set; }

        [DataMember(Name = "t")]
        public double RecordTime { get; set; }

        [DataMember(Name = "a")]
        public double Amount { get; set; }

        [DataMember(Name = "b")]
        public double Balance { get; set; }
    }
}
