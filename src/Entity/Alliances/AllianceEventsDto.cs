/*
 * Carries one page of alliance event data: a single AllianceEvent under Events, a flag for more
 * items, low and high AllianceEventsPosition markers, and a note-initialized flag.
 */
using System.Runtime.Serialization;
using Manager.Entity.Alliances.Events;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceEventsDto
    {
        [DataMember(Name = "e")]
        public AllianceEvent Events { get; set; }

        [DataMember(Name = "m")]
        public bool MoreItems { get; set; }

        [DataMember(Name = "p")]
        public AllianceEventsPosition PosLow { get; set; }

        [DataMember(Name = "b")]
        public AllianceEventsPosition PosHigh { get; set; }

        [DataMember(Name = "n")]
        public bool NoteInitialized { get; set; }
    }
}
