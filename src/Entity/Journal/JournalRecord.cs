/*
 * Serializable journal entry that pairs a client record id with an event type id and a revision
 * number, stored under the one-letter keys c, t and r.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Journal {
    [DataContract]
    public class JournalRecord {
        [DataMember(Name = "c")]
        public int ClientRecordId { get; set; }

        [DataMember(Name = "t")]
        public int EventTypeId { get; set; }

        [DataMember(Name = "r")]
        public int Revision { get; set; }
    }
}
