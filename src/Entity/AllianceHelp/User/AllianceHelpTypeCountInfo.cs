/*
 * Per-type counter for alliance help, storing the type id, a count and the date the count applies
 * to.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.User
{
    [DataContract]
    public class AllianceHelpTypeCountInfo
    {
        [DataMember(Name = "t")]
        public int TypeId { get; set; }

        [DataMember(Name = "c")]
        public int Count { get; set; }

        [DataMember(Name = "d")]
        public double ActualDate { get; set; }
    }
}
