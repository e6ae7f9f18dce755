/*
 * Termination record giving the alliance that started it, its date, and two independent flags for
 * confirmed and cancelling.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAllianceTerminateInfo
    {
        [DataMember(Name = "t")] public int TerminatorAllianceId { get; set; }
        [DataMember(Name = "d")] public double TerminationDate { get; set; }
        [DataMember(Name = "c")] public bool Confirmed { get; set; }
        [DataMember(Name = "b")] public bool Cancelling { get; set; }
    }
}
