/*
 * Holds an active relation's type as an int and its start date as a double.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class KnownAllianceActiveInfo
    {
        [DataMember(Name = "t")]
        public int Type { get; set; }

        [DataMember(Name = "d")]
        public double StartDate { get; set; }
    }
}
