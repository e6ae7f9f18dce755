/*
 * Holds a request concerning another alliance: that alliance's id, the request type, and the date
 * it was initiated as a double.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAllianceRequest
    {
        [DataMember(Name = "a")]
        public int AllianceId { get; set; }

        [DataMember(Name = "t")]
        public int Type { get; set; }

        [DataMember(Name = "e")]
        public double InitDate { get; set; }
    }
}
