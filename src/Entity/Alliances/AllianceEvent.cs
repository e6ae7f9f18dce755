using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    /// <summary>
    /// A pairing of two alliances with the details of their shared event.
    /// </summary>
    [DataContract]
    public class AllianceEvent
    {
        /// <summary>
        /// Id первого альянса
        /// </summary>
        [DataMember(Name = "f")]
        public int FirstAllianceId { get; set; }

        /// <summary>
        /// Id второго альянса
        /// </summary>
        [DataMember(Name = "s")]
        public int SecondAllianceId { get; set; }

        /// <summary>
        /// Scores and time span of the event; may be null.
        /// </summary>
        [DataMember(Name = "e")]
        public AllianceEventDetails Details { get; set; }
    }
}
