/*
 * Describes a relation to another alliance by its id, with separate initiate, active and terminate
 * info objects, each serialized under its own one-letter name.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAlliance
    {
        [DataMember(Name = "a")]
        public int AllianceId { get; set; }

        [DataMember(Name = "i")]
        public KnownAllianceInitiateInfo KnownAllianceInitiateInfo { get; set; }

        [DataMember(Name = "c")]
        public KnownAllianceActiveInfo KnownAllianceActiveInfo { get; set; }

        [DataMember(Name = "d")]
        public KnownAllianceTerminateInfo KnownAllianceTerminateInfo { get; set; }
    }
}
