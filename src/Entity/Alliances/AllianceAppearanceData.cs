/*
 * Holds the alliance's visible profile texts: a description, an extended description, a flag and a
 * short name, each a string under a one-letter name.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class AllianceAppearanceData
    {
        [DataMember(Name = "d")]
        public string Description { get; set; }

        [DataMember(Name = "e")]
        public string ExtendedDescription { get; set; }

        [DataMember(Name = "f")]
        public string Flag { get; set; }

        [DataMember(Name = "s")]
        public string ShortName { get; set; }
    }
}
